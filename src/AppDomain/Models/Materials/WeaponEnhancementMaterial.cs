/*
 * Describes a weapon EXP material and works out how many of it a weapon needs to ascend or level
 * up. Its own Rarity drives everything: the EXP it grants, the label showing that EXP, and which
 * row of each requirement table applies. Only rarities 1 to 3 have figures, and any other rarity
 * yields zero counts. Ascension counts come from fixed per-phase tables keyed by weapon rarity,
 * and the total method repeats their sums. Level counts split the EXP that WeaponEXP reports as
 * required across 3-, 2- and 1-star units, largest first, and return this material's share.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;

namespace GenshinAssistant.AppDomain.Models.Materials;

internal class WeaponEnhancementMaterial : Material, IWeaponAscensionMaterial, IMaterial, IRarity, IEnhancementMaterial
{
    public TypeOfWeaponEnhancementMaterial TypeOfWeaponEnhancementMaterial { get; init; }

    public override string PurposeOfMaterial { get; }
    public override int InventoryPosition => 2;

    /// <summary>
    /// The label is rebuilt from Rarity on each read. Its EXP figures match EXPGranted, and
    /// rarities outside 1 to 3 get no EXP line.
    /// </summary>
    public override string TypeOfMaterial =>
        Rarity switch
        {
            3 => $"{WEAPON_EXP_MATERIAL}\n(Worth {10000.ToNumberString()} EXP)",
            2 => $"{WEAPON_EXP_MATERIAL}\n(Worth {2000.ToNumberString()} EXP)",
            1 => $"{WEAPON_EXP_MATERIAL}\n(Worth {400.ToNumberString()} EXP)",
            _ => $"{WEAPON_EXP_MATERIAL})"
        };

    public WeaponEnhancementMaterial()
    {
        // TypeOfMaterial is computed on read, so only the purpose text is set here.
        PurposeOfMaterial = Resources.GetString(Resource.String.material_purpose_weapon_exp);
    }

    /// <summary>
    /// This is the EXP one unit of this material gives. Rarities outside 1 to 3 give 0.
    /// </summary>
    public int EXPGranted() =>
        Rarity switch
        {
            3 => 10000,
            2 => 2000,
            1 => 400,
            _ => 0
        };

    public override string GetItemType() => WEAPON_EXP_MATERIAL;

    public override Enum GetEnum() => TypeOfWeaponEnhancementMaterial;

    /// <summary>
    /// Returns 0 for any entity that is not a weapon. Each figure is the sum of this material's
    /// per-phase counts from Phase.Zero to Phase.Six. For example, a rarity 3 weapon with rarity 1
    /// material gives 1+0+1+1+0+1+0, which is 4, and with rarity 3 material gives
    /// 5+27+27+40+57+76+163, which is 395.
    /// </summary>
    public int TotalAmountRequiredForWeaponAscension(IRarity entity) =>
        entity is not Entities.Weapon
            ? 0
            : entity.Rarity switch
            {
                3 => Rarity switch
                {
                    1 => 4,
                    2 => 12,
                    3 => 395,
                    _ => 0
                },
                4 => Rarity switch
                {
                    1 => 5,
                    2 => 17,
                    3 => 600,
                    _ => 0
                },
                5 => Rarity switch
                {
                    1 => 6,
                    2 => 12,
                    3 => 903,
                    _ => 0
                },
                _ => 0
            };
    
    /// <summary>
    /// Unlike the total method, this does not check that the entity is a weapon: any IRarity is
    /// looked up by its Rarity. A null entity throws NullReferenceException.
    /// </summary>
    public int AmountRequiredForAscension(Phase phase, IRarity entity) =>
        AmountRequiredForWeaponAscension(phase, entity.Rarity);
    
    
    /// <summary>
    /// Phases here run from Zero to Six, one step beyond the ascension material's table. Weapon
    /// rarities other than 3 to 5, material rarities other than 1 to 3, and any phase past Six give
    /// 0.
    /// </summary>
    public int AmountRequiredForWeaponAscension(Phase phase, int weaponRarity) =>
        weaponRarity switch
        {
            3 => Rarity switch
            {
                1 => phase switch
                {
                    Phase.Zero => 1,
                    Phase.One => 0,
                    Phase.Two => 1,
                    Phase.Three => 1,
                    Phase.Four => 0,
                    Phase.Five => 1,
                    Phase.Six => 0,
                    _ => 0
                },
                2 => phase switch
                {
                    Phase.Zero => 1,
                    Phase.One => 2,
                    Phase.Two => 3,
                    Phase.Three => 0,
                    Phase.Four => 0,
                    Phase.Five => 4,
                    Phase.Six => 2,
                    _ => 0
                },
                3 => phase switch
                {
                    Phase.Zero => 5,
                    Phase.One => 27,
                    Phase.Two => 27,
                    Phase.Three => 40,
                    Phase.Four => 57,
                    Phase.Five => 76,
                    Phase.Six => 163,
                    _ => 0
                },
                _ => 0
            },
            4 => Rarity switch
            {
                1 => phase switch
                {
                    Phase.Zero => 1,
                    Phase.One => 0,
                    Phase.Two => 1,
                    Phase.Three => 1,
                    Phase.Four => 1,
                    Phase.Five => 1,
                    Phase.Six => 0,
                    _ => 0
                },
                2 => phase switch
                {
                    Phase.Zero => 0,
                    Phase.One => 2,
                    Phase.Two => 3,
                    Phase.Three => 4,
                    Phase.Four => 2,
                    Phase.Five => 3,
                    Phase.Six => 3,
                    _ => 0
                },
                3 => phase switch
                {
                    Phase.Zero => 8,
                    Phase.One => 41,
                    Phase.Two => 41,
                    Phase.Three => 61,
                    Phase.Four => 86,
                    Phase.Five => 116,
                    Phase.Six => 247,
                    _ => 0
                },
                _ => 0
            },
            5 => Rarity switch
            {
                1 => phase switch
                {
                    Phase.Zero => 1,
                    Phase.One => 1,
                    Phase.Two => 1,
                    Phase.Three => 0,
                    Phase.Four => 0,
                    Phase.Five => 1,
                    Phase.Six => 2,
                    _ => 0
                },
                2 => phase switch
                {
                    Phase.Zero => 0,
                    Phase.One => 0,
                    Phase.Two => 3,
                    Phase.Three => 3,
                    Phase.Four => 4,
                    Phase.Five => 0,
                    Phase.Six => 2,
                    _ => 0
                },
                3 => phase switch
                {
                    Phase.Zero => 12,
                    Phase.One => 62,
                    Phase.Two => 62,
                    Phase.Three => 92,
                    Phase.Four => 129,
                    Phase.Five => 175,
                    Phase.Six => 371,
                    _ => 0
                },
                _ => 0
            },
            _ => 0
        };

    /// <summary>
    /// This is a greedy split of the required EXP: it takes as many 3-star units as fit, then
    /// 2-star units from the remainder, then 1-star units. This material's Rarity then picks which
    /// count to return. Once the remainder reaches zero, the later tiers are 0 without dividing.
    /// EXP left below one 1-star unit is dropped. With unit values of 10000, 2000 and 400, 12,900
    /// EXP gives 1, 1 and 2, with 100 left over.
    /// </summary>
    public int AmountRequiredForLevel(int level, IRarity entity)
    {
        Experience experience = WeaponEXP.AmountRequired(entity.Rarity, level);
        var total3Stars     = Math.DivRem(experience.Required, WeaponEXP.EXPBasedOnRarity(3), out int remainder);
        var total2Stars     = remainder == 0 ? 0 : Math.DivRem(remainder, WeaponEXP.EXPBasedOnRarity(2), out remainder);
        var total1Stars     = remainder == 0 ? 0 : Math.DivRem(remainder, WeaponEXP.EXPBasedOnRarity(1), out remainder);
        return Rarity switch
        {
            3 => total3Stars,
            2 => total2Stars,
            1 => total1Stars,
            _ => 0
        };
    }

    /// <summary>
    /// This uses the same split as AmountRequiredForLevel, but returns all three counts together
    /// plus the leftover EXP that no whole 1-star unit covers. In the 12,900 example that leftover
    /// is 100.
    /// </summary>
    public RequiredEXPMaterials AmountRequiredForLevelWithWaste(int level, IRarity entity)
    {
        Experience experience = WeaponEXP.AmountRequired(entity.Rarity, level);
        var total3Stars     = Math.DivRem(experience.Required, WeaponEXP.EXPBasedOnRarity(3), out int remainder);
        var total2Stars     = remainder == 0 ? 0 : Math.DivRem(remainder, WeaponEXP.EXPBasedOnRarity(2), out remainder);
        var total1Stars     = remainder == 0 ? 0 : Math.DivRem(remainder, WeaponEXP.EXPBasedOnRarity(1), out remainder);
        return new RequiredEXPMaterials(total3Stars, total2Stars, total1Stars, remainder);
    }
}
