/*
 * Models a common enemy drop and answers how many of it a character ascension, a weapon ascension
 * or a talent level-up needs, either per phase or as a whole-track total. Each amount is chosen by
 * the drop's Rarity, where 1 to 3 are handled and anything else gives 0. For Traveler the amount
 * also depends on element, talent and TypeOfCommonEnemyMaterial, so only certain drop lines count.
 * The totals are hard-coded sums of the per-phase tables, and TotalAmountRequiredForAll adds the
 * three totals for one character and weapon.
 */
using Android.Content;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;
using System;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class CommonEnemyMaterial : Material, ICharacterAscensionMaterial, IWeaponAscensionMaterial, ITalentLevelUpMaterial, ICommonDevelopmentMaterial, IInventoryItem
    {
        public TypeOfCommonEnemyMaterial TypeOfCommonEnemyMaterial { get; init; }

        public override string PurposeOfMaterial { get; }

        public override string TypeOfMaterial { get; }

        /// <summary>
        /// InventoryPosition is the fixed value 3 for every instance, while InventoryOrder varies
        /// per instance and can only be set at initialization.
        /// </summary>
        public override int InventoryPosition => 3;

        public int InventoryOrder { get; init; }

        public override Enum GetEnum() => TypeOfCommonEnemyMaterial;

        /// <summary>
        /// TypeOfMaterial is fixed here, so GetItemType returns the same label for every instance.
        /// </summary>
        public CommonEnemyMaterial()
        {
            TypeOfMaterial = COMMON_ENEMY_MATERIAL;
            PurposeOfMaterial = Resources.GetString(Resource.String.char_imp_info_text_text_description_one);
        }

        public override string GetItemType() => TypeOfMaterial;

        /// <summary>
        /// The talent part uses the IRarity overload, so a Traveler gets the element-based count
        /// without naming a talent. weapon.Rarity is read directly, so a null weapon throws
        /// NullReferenceException, while a null character only contributes 0.
        /// </summary>
        public int TotalAmountRequiredForAll(Character character, Weapon weapon)
            => TotalAmountRequiredForCharacterAscension(character) + TotalAmountRequiredForWeaponAscension(weapon) + TotalAmountRequiredForTalentLevelUp(character);

        public int TotalAmountRequiredForCharacterAscension(IRarity character)
        {
            // Traveler is tested before Character and counts only the Mask line, while other
            // characters accept any drop line. The totals equal the per-phase sums: rarity 1 is 3
            // + 15 = 18, rarity 2 is 12 + 18 = 30, and rarity 3 is 12 + 24 = 36. A null or
            // non-character argument falls to the discard and yields 0.
            return character switch
            {
                Traveler => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Mask ?
                Rarity switch
                {
                    1 => 18,
                    2 => 30,
                    3 => 36,
                    _ => 0
                } : 0,
                Character => Rarity switch
                {
                    1 => 18,
                    2 => 30,
                    3 => 36,
                    _ => 0
                },
                _ => 0
            };
        }

        public int TotalAmountRequiredForWeaponAscension(IRarity weapon)
        {
            // The outer switch is on the weapon's rarity and the inner one on the drop's rarity.
            // Each value is the two-phase sum from AmountRequiredForWeaponAscension; for example,
            // a 5-star weapon with a rarity 2 drop needs 9 + 14 = 23. Weapons below 3 stars need
            // none.
            return weapon.Rarity switch
            {
                3 => Rarity switch
                {
                    1 => 6,
                    2 => 10,
                    3 => 12,
                    _ => 0
                },
                4 => Rarity switch
                {
                    1 => 10,
                    2 => 15,
                    3 => 18,
                    _ => 0
                },
                5 => Rarity switch
                {
                    1 => 15,
                    2 => 23,
                    3 => 27,
                    _ => 0
                },
                _ => 0
            };
        }

        /// <summary>
        /// Traveler-only total for one talent: Anemo needs Scroll, Electro needs Handguard, and Geo
        /// splits by talent, with NormalAttack on Scroll and ElementalSkill or ElementalBurst on
        /// Arrowhead. Any other element returns 0. The values 6, 22 and 31 are the per-rarity sums
        /// of the private per-phase table: 6; 3 + 4 + 6 + 9; and 4 + 6 + 9 + 12.
        /// </summary>
        public int TotalAmountRequiredForTalentLevelUp(Traveler traveler, Talent talent)
        {
            return traveler.Element switch
            {
                Element.Anemo => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Scroll ? 
                Rarity switch
                {
                    1 => 6,
                    2 => 22,
                    3 => 31,
                    _ => 0
                } : 0,
                Element.Geo => talent switch
                {
                    NormalAttack => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Scroll ?
                    Rarity switch
                    {
                        1 => 6,
                        2 => 22,
                        3 => 31,
                        _ => 0
                    } : 0,
                    ElementalSkill or ElementalBurst => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Arrowhead ?
                    Rarity switch
                    {
                        1 => 6,
                        2 => 22,
                        3 => 31,
                        _ => 0
                    } : 0,
                    _ => 0
                },
                Element.Electro => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Handguard ?
                Rarity switch
                {
                    1 => 6,
                    2 => 22,
                    3 => 31,
                    _ => 0
                } : 0,
                _ => 0
            };
        }

        public int TotalAmountRequiredForTalentLevelUp(IRarity character)
        {
            // Unlike the Traveler-and-talent overload, this one gives a Geo Traveler the full
            // total for both Arrowhead and Scroll drops, since there is no talent to split on.
            // Non-Traveler characters get the total for any drop line.
            return character switch
            {
                Traveler t => t.Element switch
                {
                    Element.Anemo => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Scroll ?
                    Rarity switch
                    {
                        1 => 6,
                        2 => 22,
                        3 => 31,
                        _ => 0
                    } : 0,
                    Element.Geo => TypeOfCommonEnemyMaterial switch
                    {
                        TypeOfCommonEnemyMaterial.Arrowhead => Rarity switch
                        {
                            1 => 6,
                            2 => 22,
                            3 => 31,
                            _ => 0
                        },
                        TypeOfCommonEnemyMaterial.Scroll => Rarity switch
                        {
                            1 => 6,
                            2 => 22,
                            3 => 31,
                            _ => 0
                        },
                        _ => 0
                    },
                    Element.Electro => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Handguard ?
                    Rarity switch
                    {
                        1 => 6,
                        2 => 22,
                        3 => 31,
                        _ => 0
                    } : 0,
                    _ => 0
                },
                Character c => Rarity switch
                {
                    1 => 6,
                    2 => 22,
                    3 => 31,
                    _ => 0
                },
                _ => 0
            };
        }

        public int AmountRequiredForCharacterAscension(Phase phase, IRarity character)
        {
            // Each drop rarity covers two consecutive phases: rarity 1 covers Zero and One, rarity
            // 2 covers Two and Three, and rarity 3 covers Four and Five. Every other pairing
            // returns 0.
            return Rarity switch
            {
                1 => phase switch
                {
                    Phase.Zero => 3,
                    Phase.One => 15,
                    _ => 0
                },
                2 => phase switch
                {
                    Phase.Two => 12,
                    Phase.Three => 18,
                    _ => 0
                },
                3 => phase switch
                {
                    Phase.Four => 12,
                    Phase.Five => 24,
                    _ => 0
                },
                _ => 0
            };
        }

        public int AmountRequiredForWeaponAscension(Phase phase, int weaponRarity)
        {
            // The phase split for each drop rarity matches the character table, and the amounts
            // grow with weapon rarity. For example, phase Four with a rarity 3 drop needs 4, 6 or
            // 9 for a 3-, 4- or 5-star weapon.
            return weaponRarity switch
            {
                3 => Rarity switch
                {
                    1 => phase switch
                    {
                        Phase.Zero => 1,
                        Phase.One => 5,
                        _ => 0
                    },
                    2 => phase switch
                    {
                        Phase.Two => 4,
                        Phase.Three => 6,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Four => 4,
                        Phase.Five => 8,
                        _ => 0
                    },
                    _ => 0
                },
                4 => Rarity switch
                {
                    1 => phase switch
                    {
                        Phase.Zero => 2,
                        Phase.One => 8,
                        _ => 0
                    },
                    2 => phase switch
                    {
                        Phase.Two => 6,
                        Phase.Three => 9,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Four => 6,
                        Phase.Five => 12,
                        _ => 0
                    },
                    _ => 0
                },
                5 => Rarity switch
                {
                    1 => phase switch
                    {
                        Phase.Zero => 3,
                        Phase.One => 12,
                        _ => 0
                    },
                    2 => phase switch
                    {
                        Phase.Two => 9,
                        Phase.Three => 14,
                        _ => 0
                    },
                    3 => phase switch
                    {
                        Phase.Four => 9,
                        Phase.Five => 18,
                        _ => 0
                    },
                    _ => 0
                },
                _ => 0
            };
        }

        public int AmountRequiredForTalentLevelUp(Phase phase, IRarity character, Talent talent)
        {
            // Applies the same Traveler drop-line rules as the Traveler-and-talent total, then
            // takes the per-phase count from the private overload. The Traveler arm must stay
            // before the Character arm, because arms are tried in order and the first match wins.
            return character switch
            {
                Traveler t => t.Element switch
                {
                    Element.Anemo => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Scroll ?
                    AmountRequiredForTalentLevelUp(phase) : 0,
                    Element.Geo => talent switch
                    {
                        NormalAttack => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Scroll ?
                        AmountRequiredForTalentLevelUp(phase) : 0,
                        ElementalSkill or ElementalBurst => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Arrowhead ?
                        AmountRequiredForTalentLevelUp(phase) : 0,
                        _ => 0
                    },
                    Element.Electro => TypeOfCommonEnemyMaterial == TypeOfCommonEnemyMaterial.Handguard ?
                    AmountRequiredForTalentLevelUp(phase) : 0,
                    _ => 0
                },
                Character c => AmountRequiredForTalentLevelUp(phase),
                _ => 0
            };
        }

        /// <summary>
        /// Talent phases run from One to Nine: rarity 1 counts only at One, rarity 2 at Two to
        /// Five, and rarity 3 at Six to Nine, so Phase.Zero always yields 0. These values add up to
        /// the 6, 22 and 31 used in the totals above.
        /// </summary>
        private int AmountRequiredForTalentLevelUp(Phase phase) => Rarity switch
        {
            1 => phase switch
            {
                Phase.One => 6,
                _ => 0
            },
            2 => phase switch
            {
                Phase.Two => 3,
                Phase.Three => 4,
                Phase.Four => 6,
                Phase.Five => 9,
                _ => 0
            },
            3 => phase switch
            {
                Phase.Six => 4,
                Phase.Seven => 6,
                Phase.Eight => 9,
                Phase.Nine => 12,
                _ => 0
            },
            _ => 0
        };
    }
}
