/*
 * Describes the character EXP item and works out how many of it a character needs, both from fixed
 * per-phase ascension tables and from the EXP needed to reach a level. Rarity, inherited from
 * Material, drives every switch: the cases are 4, 3 and 2, and any other rarity gives zero or the
 * plain label. Both level methods ask CharacterEXP for the required EXP and split it greedily
 * across item rarities. They must stay identical up to their return statements.
 */
using Android.Content;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using System;

namespace GenshinAssistant.AppDomain.Models.Materials
{
    internal class CharacterEnhancementMaterial : Material, ICharacterAscensionMaterial, IEnhancementMaterial
    {
        public TypeOfCharacterEnhancementMaterial TypeOfCharacterEnhancementMaterial { get; init; }
        public override string PurposeOfMaterial { get; }

        public override string TypeOfMaterial
        {
            get
            {
                // The EXP shown in the label is the same per-rarity figure that EXPGranted
                // returns, so the two must be changed together.
                return Rarity switch
                {
                    4 => $"{CHARACTER_EXP_MATERIAL}\n(Worth {20000.ToNumberString()} EXP)",
                    3 => $"{CHARACTER_EXP_MATERIAL}\n(Worth {5000.ToNumberString()} EXP)",
                    2 => $"{CHARACTER_EXP_MATERIAL}\n(Worth {1000.ToNumberString()} EXP)",
                    _ => $"{CHARACTER_EXP_MATERIAL})"
                };
            }
        }

        public override int InventoryPosition => 1;

        public int EXPGranted() => Rarity switch
        {
            4 => 20000,
            3 => 5000,
            2 => 1000,
            _ => 0,
        };

        /// <summary>
        /// Each total is the sum of that rarity's seven per-phase amounts in
        /// AmountRequiredForCharacterAscension, so any edit to that table must be mirrored here.
        /// </summary>
        public int TotalAmountRequiredForCharacterAscension(IRarity entity) => Rarity switch
        {
            2 => 22,        // 1 + 4 + 5 + 5 + 1 + 2 + 4
            3 => 13,        // 0 + 3 + 3 + 2 + 3 + 2 + 0
            4 => 414,       // 6 + 28 + 28 + 42 + 59 + 80 + 171
            _ => 0
        };

        public override Enum GetEnum() => TypeOfCharacterEnhancementMaterial;

        public CharacterEnhancementMaterial()
        {
            PurposeOfMaterial = Resources.GetString(Resource.String.char_imp_info_text_text_description_four);
        }

        public override string GetItemType() => CHARACTER_EXP_MATERIAL;

        /// <summary>
        /// Forwards to the character table, so callers using the generic ascension interface see
        /// the same per-phase counts.
        /// </summary>
        public int AmountRequiredForAscension(Phase phase, IRarity entity) => AmountRequiredForCharacterAscension(phase, entity);

        public int AmountRequiredForCharacterAscension(Phase phase, IRarity character)
        {
            return Rarity switch
            {
                2 => phase switch
                {
                    Phase.Zero => 1,
                    Phase.One => 4,
                    Phase.Two => 5,
                    Phase.Three => 5,
                    Phase.Four => 1,
                    Phase.Five => 2,
                    Phase.Six => 4,
                    _ => 0,
                },
                3 => phase switch
                {
                    Phase.Zero => 0,
                    Phase.One => 3,
                    Phase.Two => 3,
                    Phase.Three => 2,
                    Phase.Four => 3,
                    Phase.Five => 2,
                    Phase.Six => 0,
                    _ => 0,
                },
                4 => phase switch
                {
                    Phase.Zero => 6,
                    Phase.One => 28,
                    Phase.Two => 28,
                    Phase.Three => 42,
                    Phase.Four => 59,
                    Phase.Five => 80,
                    Phase.Six => 171,
                    _ => 0,
                },
                _ => 0
            };
        }

        /// <summary>
        /// Greedy split: whole four-star items come first, then the leftover goes into three-star
        /// items, then two-star items. Only the count matching this item's Rarity is returned, and
        /// the final leftover below one two-star item is dropped. With 20000, 5000 and 1000 EXP per
        /// item, 47500 EXP gives 2, 1 and 2 items with 500 left over.
        /// </summary>
        public int AmountRequiredForLevel(int level, IRarity entity)
        {
            var exp = CharacterEXP.AmountRequired(level);

            int remainder;
            int fourStars = Math.DivRem(exp.Required, CharacterEXP.EXPBasedOnRarity(4), out remainder);

            int threeStars = 0;
            // Dividing a zero remainder would only give zero, so in that case the later counts
            // simply stay 0.
            if (remainder != 0)
                threeStars = Math.DivRem(remainder, CharacterEXP.EXPBasedOnRarity(3), out remainder);

            int twoStars = 0;
            if (remainder != 0)
                twoStars = Math.DivRem(remainder, CharacterEXP.EXPBasedOnRarity(2), out remainder);

            return Rarity switch
            {
                4 => fourStars,
                3 => threeStars,
                2 => twoStars,
                _ => 0
            };
        }

        /// <summary>
        /// Uses the same greedy split as AmountRequiredForLevel, but returns all three counts plus
        /// the leftover EXP instead of a single count.
        /// </summary>
        public RequiredEXPMaterials AmountRequiredForLevelWithWaste(int level, IRarity entity)
        {
            var exp = CharacterEXP.AmountRequired(level);

            int remainder;
            int fourStars = Math.DivRem(exp.Required, CharacterEXP.EXPBasedOnRarity(4), out remainder);

            int threeStars = 0;
            if (remainder != 0)
                threeStars = Math.DivRem(remainder, CharacterEXP.EXPBasedOnRarity(3), out remainder);

            int twoStars = 0;
            if (remainder != 0)
                twoStars = Math.DivRem(remainder, CharacterEXP.EXPBasedOnRarity(2), out remainder);

            return new RequiredEXPMaterials(fourStars, threeStars, twoStars, remainder);
        }
    }
}
