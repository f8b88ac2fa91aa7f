/*
 * Defines the currency material and its fixed cost tables: per-phase amounts for character
 * ascension, character and weapon enhancement, weapon ascension by rarity, and talent level-ups,
 * plus lifetime totals. The dispatch methods choose a table from the entity's runtime type and a
 * tracker or common-type enum, and they return 0 for any combination they do not cover. The
 * required-materials classes sum the per-phase methods over phase ranges, while the totals give
 * the full cost as a single value.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Enums;
using System;

namespace GenshinAssistant.AppDomain.Models.Currency
{
    class Mora : Abstract.Material
    {
        public override int InventoryPosition { get; } = 11;
        public override string PurposeOfMaterial { get; }
        public override string TypeOfMaterial { get; }

        public TypeOfCurrency TypeOfCurrency { get; }
        public Mora() : base()
        {
            Rarity = 3;
            Name = "Mora";
            Icon = Resource.Drawable.item_mora;
            TypeOfMaterial = COMMON_CURRENCY;
            PurposeOfMaterial = CURRENCY;

            TypeOfCurrency = TypeOfCurrency.Mora;
            Description = "Common currency. The one language everybody speaks.\n\nIt's a catalyst of sorts, in that it is a medium for physical transformation. That is why so many things can only be accomplished through the use of Mora.";
        }

        public override string GetItemType()
        {
            return TypeOfMaterial;
        }

        /// <summary>
        /// Character and Talent totals do not depend on the entity. Only Weapon reads
        /// entity.Rarity, and any other type gives 0.
        /// </summary>
        public int TotalAmountRequiredForAscension(IRarity entity, TypeOfCommon type)
        {
            return type switch
            {
                TypeOfCommon.Character => TotalAmountRequiredForCharacterAscension(),
                TypeOfCommon.Weapon => TotalAmountRequiredForWeaponAscension(entity.Rarity),
                TypeOfCommon.Talent => TotalAmountRequiredForTalentAscension(),
                _ => 0,
            };
        }

        public int TotalAmountRequiredForEnhancement(IRarity entity, TypeOfCommon type)
        {
            return type switch
            {
                TypeOfCommon.Character => TotalAmountRequiredForCharacterEnhancement(),
                TypeOfCommon.Weapon => TotalAmountRequiredForWeaponEnhancement(entity.Rarity),
                _ => 0,
            };
        }

        /// <summary>
        /// Adds phases Zero through Five and stops before Six, which relies on the Phase values in
        /// between being consecutive integers: 20000 + 40000 + 60000 + 80000 + 100000 + 120000 =
        /// 420000.
        /// </summary>
        public int TotalAmountRequiredForCharacterAscension()
        {
            int total = 0;

            for (var i = (int)Phase.Zero; i < (int)Phase.Six; i++)
                total += AmountRequiredForCharacterAscension((Phase)i);

            return total;
        }

        public int TotalAmountRequiredForCharacterEnhancement()
        {
            return 1672000;
        }

        /// <summary>
        /// Each total equals the sum of that rarity's per-phase table in
        /// AmountRequiredForWeaponAscension. For example, rarity 3 is 5000 + 10000 + 15000 + 20000
        /// + 25000 + 30000 = 105000. Other rarities give 0.
        /// </summary>
        public int TotalAmountRequiredForWeaponAscension(int weaponRarity)
        {
            return weaponRarity switch
            {
                3 => 105000,
                4 => 150000,
                5 => 225000,
                _ => 0,
            };
        }

        /// <summary>
        /// Each total equals the sum of the seven per-phase entries for that rarity in
        /// AmountRequiredForWeaponEnhancement. For example, rarity 5 is 12160 + 62280 + 62820 +
        /// 92780 + 129920 + 175040 + 371480 = 906480.
        /// </summary>
        public int TotalAmountRequiredForWeaponEnhancement(int weaponRarity)
        {
            return weaponRarity switch
            {
                3 => 398880,
                4 => 604320,
                5 => 906480,
                _ => 0,
            };
        }

        /// <summary>
        /// Equals the talent table summed over phases One to Nine: 12500 + 17500 + 25000 + 30000 +
        /// 37500 + 120000 + 260000 + 450000 + 700000 = 1652500.
        /// </summary>
        public int TotalAmountRequiredForTalentAscension()
        {
            return 1652500;
        }

        /// <summary>
        /// For a Character, type selects the ascension table or the talent table, so the same phase
        /// value can mean different costs. A Weapon uses its rarity table and ignores type, and any
        /// other entity gives 0.
        /// </summary>
        public int AmountRequiredForAscension(Phase phase, IRarity entity, TypeOfTracker type)
        {
            return entity switch
            {
                Character => type switch
                {
                    TypeOfTracker.Ascension => AmountRequiredForCharacterAscension(phase),
                    TypeOfTracker.Talent => AmountRequiredForTalentLevelUp(phase),
                    _ => 0,
                },
                Weapon => AmountRequiredForWeaponAscension(phase, entity),
                _ => 0,
            };
        }

        /// <summary>
        /// Unlike ascension, enhancement takes no tracker type, because Character and Weapon each
        /// have only one table.
        /// </summary>
        public int AmountRequiredForEnhancement(Phase phase, IRarity entity)
        {
            return entity switch
            {
                Character => AmountRequiredForCharacterEnhancement(phase),
                Weapon => AmountRequiredForWeaponEnhancement(phase, entity),
                _ => 0,
            };
        }

        /// <summary>
        /// This is the cost of the single step from the given phase, which is how
        /// RequiredCharacterAscensionMaterials sums a range and checks the next step. Phase.Six and
        /// beyond cost 0, since Five is the last priced step.
        /// </summary>
        public int AmountRequiredForCharacterAscension(Phase phase)
        {
            return phase switch
            {
                Phase.Zero => 20000,
                Phase.One => 40000,
                Phase.Two => 60000,
                Phase.Three => 80000,
                Phase.Four => 100000,
                Phase.Five => 120000,
                _ => 0,
            };
        }

        /// <summary>
        /// Unlike the ascension table, this one has a Phase.Six entry, so character enhancement
        /// covers seven phases, Zero to Six.
        /// </summary>
        public int AmountRequiredForCharacterEnhancement(Phase phase)
        {
            return phase switch
            {
                Phase.Zero => 24000,
                Phase.One => 115600,
                Phase.Two => 115800,
                Phase.Three => 170800,
                Phase.Four => 239200,
                Phase.Five => 322200,
                Phase.Six => 684600,
                _ => 0,
            };
        }

        /// <summary>
        /// Rarity selects one of three six-step tables and phase selects the entry. A non-Weapon
        /// entity, a rarity outside 3 to 5, or a phase past Five all give 0.
        /// </summary>
        public int AmountRequiredForWeaponAscension(Phase phase, IRarity entity)
        {
            if (entity is Weapon)
            {
                return entity.Rarity switch
                {
                    3 => phase switch
                    {
                        Phase.Zero => 5000,
                        Phase.One => 10000,
                        Phase.Two => 15000,
                        Phase.Three => 20000,
                        Phase.Four => 25000,
                        Phase.Five => 30000,
                        _ => 0,
                    },
                    4 => phase switch
                    {
                        Phase.Zero => 5000,
                        Phase.One => 15000,
                        Phase.Two => 20000,
                        Phase.Three => 30000,
                        Phase.Four => 35000,
                        Phase.Five => 45000,
                        _ => 0,
                    },
                    5 => phase switch
                    {
                        Phase.Zero => 10000,
                        Phase.One => 20000,
                        Phase.Two => 30000,
                        Phase.Three => 45000,
                        Phase.Four => 55000,
                        Phase.Five => 65000,
                        _ => 0,
                    },
                    _ => 0,
                };
            }

            return 0;
        }

        /// <summary>
        /// Has the same shape as the weapon ascension table, with a seventh entry at Phase.Six.
        /// Non-Weapon entities and rarities outside 3 to 5 give 0.
        /// </summary>
        public int AmountRequiredForWeaponEnhancement(Phase phase, IRarity entity)
        {
            if (entity is Weapon)
            {
                return entity.Rarity switch
                {
                    3 => phase switch
                    {
                        Phase.Zero => 5360,
                        Phase.One => 27400,
                        Phase.Two => 27640,
                        Phase.Three => 40820,
                        Phase.Four => 57180,
                        Phase.Five => 77020,
                        Phase.Six => 163460,
                        _ => 0,
                    },
                    4 => phase switch
                    {
                        Phase.Zero => 8100,
                        Phase.One => 41520,
                        Phase.Two => 41880,
                        Phase.Three => 61840,
                        Phase.Four => 86620,
                        Phase.Five => 116700,
                        Phase.Six => 247660,
                        _ => 0,
                    },
                    5 => phase switch
                    {
                        Phase.Zero => 12160,
                        Phase.One => 62280,
                        Phase.Two => 62820,
                        Phase.Three => 92780,
                        Phase.Four => 129920,
                        Phase.Five => 175040,
                        Phase.Six => 371480,
                        _ => 0,
                    },
                    _ => 0,
                };
            }

            return 0;
        }

        /// <summary>
        /// Talent costs start at Phase.One. Phase.Zero, like any phase past Nine, falls through to
        /// the default and costs 0.
        /// </summary>
        public int AmountRequiredForTalentLevelUp(Phase phase)
        {
            return phase switch
            {
                Phase.One => 12500,
                Phase.Two => 17500,
                Phase.Three => 25000,
                Phase.Four => 30000,
                Phase.Five => 37500,
                Phase.Six => 120000,
                Phase.Seven => 260000,
                Phase.Eight => 450000,
                Phase.Nine => 700000,
                _ => 0,
            };
        }


        /// <summary>
        /// Mora has no enum identifier, so callers reading GetEnum on it get null.
        /// </summary>
        public override Enum GetEnum()
        {
            return null;
        }
    }
}
