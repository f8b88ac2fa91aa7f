/*
 * Describes a weapon ascension material and works out how many of it a weapon needs. The
 * constructor sets the material type label and the localized purpose text, and GetItemType reports
 * the same label. Both lookups key on two rarities: the weapon's rarity picks the outer table and
 * this material's own Rarity picks the inner row. For material rarities 2 to 5, the total method's
 * figure equals the sum of the per-phase figures. Any other material rarity gets 0 per phase but
 * falls to the total method's default arm, which gives a nonzero count.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Materials;

internal class WeaponAscensionMaterial : Material, IWeaponAscensionMaterial, IMaterial, IRarity, IWeeklyDomainDrop, IInventoryItem
{
    /// <summary>
    /// GetEnum returns this value as the material's identity.
    /// </summary>
    public TypeOfWeaponAscensionMaterial TypeOfWeaponAscensionMaterial { get; init; }
    public List<DayOfWeek> DaysOfWeek { get; init; }
    public Location Nation { get; init; }
    public override string PurposeOfMaterial { get; }

    public override string TypeOfMaterial { get; }
    /// <summary>
    /// This is a constant, so it does not depend on rarity or material type.
    /// </summary>
    public override int InventoryPosition => 10;

    public WeaponAscensionMaterial()
    {
        // GetItemType returns the same constant, so the label and the item type always agree.
        TypeOfMaterial = WEAPON_DOMAIN_MATERIAL;
        // The purpose text is read from string resources once, when the object is built.
        PurposeOfMaterial = Resources.GetString(Resource.String.material_of_awakening_purpose);
    }

    public override string GetItemType() => WEAPON_DOMAIN_MATERIAL;

    public override Enum GetEnum() => TypeOfWeaponAscensionMaterial;

    /// <summary>
    /// Gets the total amount required for weapon ascension of weapon with specified rarity.
    /// </summary>
    /// <param name="entity">Assumed to be weapon of rarity 3, 4 or 5</param>
    /// <returns>total amount of material required in an entire weapon awakening</returns>
    public int TotalAmountRequiredForWeaponAscension(IRarity entity) =>
        entity is not Entities.Weapon
            ? 0
            : entity.Rarity switch
            {
                3 => Rarity switch
                {
                    2 => 2,
                    3 or 4 => 6,
                    _ => 3
                },
                4 => Rarity switch
                {
                    2 => 3,
                    3 or 4 => 9,
                    _ => 4
                },
                5 => Rarity switch
                {
                    2 => 5,
                    3 or 4 => 14,
                    _ => 6
                },
                _ => 0
            };

    /// <summary>
    /// Each material rarity covers fixed phases: rarity 2 covers Phase.Zero, 3 covers One and Two,
    /// 4 covers Three and Four, and 5 covers Five. Every other phase, including Six, gives 0.
    /// Adding these up gives TotalAmountRequiredForWeaponAscension's figures. For example, a rarity
    /// 4 weapon with rarity 3 material needs 3 at Phase.One and 6 at Phase.Two, which makes 9.
    /// Weapon rarities other than 3 to 5 give 0.
    /// </summary>
    public int AmountRequiredForWeaponAscension(Phase phase, int weaponRarity) =>
        weaponRarity switch
        {
            // 1 star weapon not handled
            3 => Rarity switch
            {
                2 => phase == Phase.Zero ? 2 : 0,
                3 =>
                    phase switch
                    {
                        Phase.One => 2,
                        Phase.Two => 4,
                        _ => 0
                    },
                4 =>
                    phase switch
                    {
                        Phase.Three => 2,
                        Phase.Four => 4,
                        _ => 0
                    },
                5 => phase == Phase.Five ? 3 : 0,
                _ => 0
            },
            4 => Rarity switch
            {
                2 => phase == Phase.Zero ? 3 : 0,
                3 =>
                    phase switch
                    {
                        Phase.One => 3,
                        Phase.Two => 6,
                        _ => 0
                    },
                4 =>
                    phase switch
                    {
                        Phase.Three => 3,
                        Phase.Four => 6,
                        _ => 0
                    },
                5 => phase == Phase.Five ? 4 : 0,
                _ => 0
            },
            5 => Rarity switch
            {
                2 => phase == Phase.Zero ? 5 : 0,
                3 =>
                    phase switch
                    {
                        Phase.One => 5,
                        Phase.Two => 9,
                        _ => 0
                    },
                4 =>
                    phase switch
                    {
                        Phase.Three => 5,
                        Phase.Four => 9,
                        _ => 0
                    },
                5 => phase == Phase.Five ? 6 : 0,
                _ => 0
            },
            _ => 0
        };
}
