/*
 * Describes an elite-enemy drop used for weapon ascension, and gives how many units of it each
 * ascension phase and the whole ascension need. Both amount methods look up first by weapon rarity
 * (3 to 5) and then by this material's own Rarity (2 to 4). Any value outside those ranges yields
 * 0. Each total is the sum of the matching per-phase amounts, so the two tables must be changed
 * together. The constructor fixes the material type and a localized purpose string.
 */
using System;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class EliteEnemyMaterial : Material, IWeaponAscensionMaterial, ICommonDevelopmentMaterial, IInventoryItem
    {
        public TypeOfEliteEnemyMaterial TypeOfEliteEnemyMaterial { get; init; }
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }
        /// <summary>
        /// Constant category slot, so every instance of this class reports 4 whatever its specific
        /// type.
        /// </summary>
        public override int InventoryPosition => 4;
        public int InventoryOrder { get; init; }

        public override Enum GetEnum() => TypeOfEliteEnemyMaterial;

        public EliteEnemyMaterial()
        {
            TypeOfMaterial = ELITE_ENEMY_MATERIAL;
            // The get-only overrides can be assigned only in the constructor, so type and purpose
            // are set once per instance; the purpose text comes from the localized resources.
            PurposeOfMaterial = Resources.GetString(Resource.String.ascension_weapons);
        }

        public override string GetItemType() => TypeOfMaterial;

        /// <summary>
        /// Returns 0 unless the entity is a Weapon; otherwise the weapon's rarity picks the row and
        /// this material's Rarity picks the column. Example: a 4-star weapon with a rarity-3
        /// material gives 18, which is 6 at phase Two plus 12 at phase Three in the per-phase
        /// table.
        /// </summary>
        public int TotalAmountRequiredForWeaponAscension(IRarity entity)
        {
            return entity is Weapon
                ? entity.Rarity switch
                {
                    3 => Rarity switch
                    {
                        2 => 10,
                        3 => 12,
                        4 => 18,
                        _ => 0
                    },
                    4 => Rarity switch
                    {
                        2 => 15,
                        3 => 18,
                        4 => 27,
                        _ => 0
                    },
                    5 => Rarity switch
                    {
                        2 => 23,
                        3 => 27,
                        4 => 41,
                        _ => 0
                    },
                    _ => 0
                }
                : 0;
        }

        /// <summary>
        /// Each material rarity covers exactly two consecutive phases: rarity 2 serves Zero and
        /// One, 3 serves Two and Three, and 4 serves Four and Five, so every other phase gives 0
        /// for that material. Unlike the total, this method receives the weapon only as a rarity
        /// number, so no Weapon type check happens here. Example: a 5-star weapon with a rarity-4
        /// material at phase Five gives 27.
        /// </summary>
        public int AmountRequiredForWeaponAscension(Phase phase, int weaponRarity) =>
            weaponRarity switch
            {
                3 => Rarity switch
                {
                    2 => phase switch
                    {
                        Phase.Zero => 2,
                        Phase.One => 8,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Two => 4,
                        Phase.Three => 8,
                        _ => 0
                    },
                    4 => phase switch
                    {
                        Phase.Four => 6,
                        Phase.Five => 12,
                        _ => 0
                    },
                    _ => 0
                },
                4 => Rarity switch
                {
                    2 => phase switch
                    {
                        Phase.Zero => 3,
                        Phase.One => 12,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Two => 6,
                        Phase.Three => 12,
                        _ => 0
                    },
                    4 => phase switch
                    {
                        Phase.Four => 9,
                        Phase.Five => 18,
                        _ => 0
                    },
                    _ => 0
                },
                5 => Rarity switch
                {
                    2 => phase switch
                    {
                        Phase.Zero => 5,
                        Phase.One => 18,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Two => 9,
                        Phase.Three => 18,
                        _ => 0
                    },
                    4 => phase switch
                    {
                        Phase.Four => 14,
                        Phase.Five => 27,
                        _ => 0
                    },
                    _ => 0
                },
                _ => 0
            };
    }
}
