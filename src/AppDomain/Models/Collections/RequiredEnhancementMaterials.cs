/*
 * Works out how many experience items a character or weapon needs to level up, plus the EXP wasted
 * by rounding up. The EXP for one phase, or for a range of phases, comes from the CharacterEXP or
 * WeaponEXP tables. It is split greedily, largest item first, then into smaller ones. Groups of
 * smaller items are folded back upward, and any final shortfall is covered by one extra smallest
 * item. Which tables apply depends on the runtime types of the entity and the material; other
 * types give 0 or an empty result.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Models.Materials;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Collections {
    internal class RequiredEnhancementMaterials : RequiredMaterials {
        public IRarity Entity { get; }
        public RequiredEnhancementMaterials(IRarity entity, List<Material> materials) : base(materials) {
            Entity = entity;
        }

        /// <summary>
        /// Returns the EXP that one item of the given rarity grants, from the table that matches
        /// the entity type, or 0 for any other entity.
        /// </summary>
        public int EXPBasedOnRarity(int rarity) {
            return Entity switch {
                Character => CharacterEXP.EXPBasedOnRarity(rarity),
                Weapon => WeaponEXP.EXPBasedOnRarity(rarity),
                _ => 0
            };
        }

        public int PointsPerMora() {
            return Entity switch {
                Character => CharacterEXP.PointsPerMora(),
                Weapon => WeaponEXP.PointsPerMora(),
                _ => 0
            };
        }

        /// <summary>
        /// Amounts come from the enhancement material's own per-level table, with the entity passed
        /// along; any other material needs 0.
        /// </summary>
        public override int GetAmountRequired(int phase, Material material) {
            if (material is CharacterEnhancementMaterial characterMaterial)
                return characterMaterial.AmountRequiredForLevel(phase, Entity);
            else if (material is WeaponEnhancementMaterial weaponMaterial)
                return weaponMaterial.AmountRequiredForLevel(phase, Entity);
            else
                return 0;
        }

        /// <summary>
        /// The waste figure is discarded here; GetAmountRemainingWithWaste keeps it.
        /// </summary>
        public override int GetAmountRemaining(int phase, int max, Material material) {
            return material switch {
                CharacterEnhancementMaterial => GetAmountRemainingForCharacterWithWaste(phase, max, material, out _),
                WeaponEnhancementMaterial => GetAmountRemainingForWeaponWithWaste(phase, max, material, out _),
                _ => 0,
            };
        }

        /// <summary>
        /// Each branch returns the count for the material's own rarity together with the waste from
        /// the same split, so calling once per rarity rebuilds the whole combination.
        /// </summary>
        public RequiredExperienceItems GetAmountRequiredWithWaste(int phase, Material material) {
            return material switch {
                CharacterEnhancementMaterial => new RequiredExperienceItems(GetAmountRequiredForCharacterWithWaste(phase, material, out int cWaste), cWaste),
                WeaponEnhancementMaterial => new RequiredExperienceItems(GetAmountRequiredForWeaponWithWaste(phase, material, out int wWaste), wWaste),
                _ => new RequiredExperienceItems(),
            };
        }

        public RequiredExperienceItems GetAmountRemainingWithWaste(int phase, int max, Material material) {
            return material switch {
                CharacterEnhancementMaterial => new RequiredExperienceItems(GetAmountRemainingForCharacterWithWaste(phase, max, material, out int cWaste), cWaste),
                WeaponEnhancementMaterial => new RequiredExperienceItems(GetAmountRemainingForWeaponWithWaste(phase, max, material, out int wWaste), wWaste),
                _ => new RequiredExperienceItems(),
            };
        }

        /// <summary>
        /// Example, if the three tiers gave 100, 20 and 4 EXP and exp is 130: 1 rarity-3 leaves 30,
        /// 1 rarity-2 leaves 10, 2 rarity-1 leave 2. The leftover adds a third rarity-1 with waste
        /// 4 minus 2 = 2, so a rarity-1 material returns 3. The phase argument is not used in this
        /// split.
        /// </summary>
        private int GetAmountRequiredForWeaponWithWaste(int exp, int phase, Material material, out int waste) {
            int required3, required2, required1;
            int remainingExp;

            required3 = Math.DivRem(exp, WeaponEXP.EXPBasedOnRarity(3), out remainingExp);

            // Each smaller tier is divided only when EXP is left over; otherwise its count stays 0
            // and remainingExp stays 0.
            required2 = 0;
            if (remainingExp != 0)
                required2 = Math.DivRem(remainingExp, WeaponEXP.EXPBasedOnRarity(2), out remainingExp);

            required1 = 0;
            if (remainingExp != 0)
                required1 = Math.DivRem(remainingExp, WeaponEXP.EXPBasedOnRarity(1), out remainingExp);

            // Five items of one tier are folded into one item of the next tier up.
            if (required2 >= 5) {
                required2 -= 5;
                required3++;
            }

            if (required1 >= 5) {
                required1 -= 5;
                required2++;
            }

            // The leftover is smaller than one rarity-1 item, so one more is added, and the waste
            // is that item's EXP minus the leftover; Abs keeps it positive.
            if (remainingExp == 0) {
                waste = 0;
            } else {
                required1++;
                waste = Math.Abs(remainingExp - WeaponEXP.EXPBasedOnRarity(1));
            }

            // The extra item can complete another group of five, so the folds run again, lowest
            // tier first, letting a carry cascade upward.
            if (required1 >= 5) {
                required1 -= 5;
                required2++;
            }

            if (required2 >= 5) {
                required2 -= 5;
                required3++;
            }

            // Only the count for the requested material's rarity is returned; any other rarity
            // gives 0.
            return material.Rarity switch {
                3 => required3,
                2 => required2,
                1 => required1,
                _ => 0
            };
        }

        /// <summary>
        /// The same split for characters over rarities 4, 3 and 2. Four rarity-3 items fold into
        /// one rarity-4, and five rarity-2 items fold into one rarity-3. A shortfall is covered by
        /// one extra rarity-2 item, and the folds are then re-run from the bottom.
        /// </summary>
        private int GetAmountRequiredForCharacterWithWaste(int exp, int phase, Material material, out int waste) {
            int required4, required3, required2;
            int remainingExp;

            required4 = Math.DivRem(exp, CharacterEXP.EXPBasedOnRarity(4), out remainingExp);

            required3 = 0;
            if (remainingExp != 0)
                required3 = Math.DivRem(remainingExp, CharacterEXP.EXPBasedOnRarity(3), out remainingExp);

            required2 = 0;
            if (remainingExp != 0)
                required2 = Math.DivRem(remainingExp, CharacterEXP.EXPBasedOnRarity(2), out remainingExp);

            if (required3 >= 4) {
                required3 -= 4;
                required4++;
            }

            if (required2 >= 5) {
                required2 -= 5;
                required3++;
            }

            if (remainingExp == 0) {
                waste = 0;
            } else {
                required2++;
                waste = Math.Abs(remainingExp - CharacterEXP.EXPBasedOnRarity(2));
            }

            if (required2 >= 5) {
                required2 -= 5;
                required3++;
            }

            if (required3 >= 4) {
                required3 -= 4;
                required4++;
            }

            return material.Rarity switch {
                4 => required4,
                3 => required3,
                2 => required2,
                _ => 0
            };
        }

        /// <summary>
        /// Uses the Required EXP of the single phase from the character table.
        /// </summary>
        private int GetAmountRequiredForCharacterWithWaste(int phase, Material material, out int waste) {
            var info = CharacterEXP.AmountRequired(phase);

            return GetAmountRequiredForCharacterWithWaste(info.Required, phase, material, out waste);
        }

        /// <summary>
        /// Sends the EXP still needed from phase up to max, as CharacterEXP.RemainingEXP gives it,
        /// through the same split.
        /// </summary>
        private int GetAmountRemainingForCharacterWithWaste(int phase, int max, Material material, out int waste) {
            var remaining = CharacterEXP.RemainingEXP(phase, max);

            return GetAmountRequiredForCharacterWithWaste(remaining, phase, material, out waste);
        }

        /// <summary>
        /// Weapon EXP tables also depend on the weapon's rarity, which is read from Entity.
        /// </summary>
        private int GetAmountRequiredForWeaponWithWaste(int phase, Material material, out int waste) {
            var info = WeaponEXP.AmountRequired(Entity.Rarity, phase);

            return GetAmountRequiredForWeaponWithWaste(info.Required, phase, material, out waste);
        }

        private int GetAmountRemainingForWeaponWithWaste(int phase, int max, Material material, out int waste) {
            var remaining = WeaponEXP.RemainingEXP(Entity.Rarity, phase, max);

            return GetAmountRequiredForWeaponWithWaste(remaining, phase, material, out waste);
        }

        public override int GetMoraRequired(int phase, Mora mora) {
            return mora.AmountRequiredForEnhancement((Enums.Phase)phase, Entity);
        }

        /// <summary>
        /// Sums the per-phase enhancement mora for phases phase through max minus one; gives 0 when
        /// phase is not below max.
        /// </summary>
        public override int GetMoraRemaining(int phase, int max, Mora mora) {
            int n = 0;
            for (int i = phase; i < max; i++) {
                n += mora.AmountRequiredForEnhancement((Enums.Phase)i, Entity);
            }
            return n;
        }
    }
}
