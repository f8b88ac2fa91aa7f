/*
 * Base for a named set of materials that works out how many of one material an entity needs at a
 * phase. Subclasses handle the entity dispatch and the mora cost, and call the protected helpers,
 * which branch on the material's runtime type. CommonEnemyMaterial is tested before the interfaces
 * in every helper, so it always takes its own calculation, whatever interfaces it may implement.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Talents;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Collections {
    internal abstract class MaterialCollection {

        public string NameOfSet { get; init; }
        public List<Material> Materials { get; init; }
        public string TypeOfMaterial { get; init; }
        public string PurposeOfMaterial { get; init; }

        /// <summary>
        /// Only talent calculations use the skill argument; the ascension subclass ignores it.
        /// </summary>
        public abstract int GetAmountRequired(GIEntity entity, Material material, Enums.Phase phase, Talent skill = null);
        public abstract int GetMoraRequired(Mora mora, Enums.Phase phase);

        protected int GetAmountForCharacterAscension(Character character, Material material, Enums.Phase phase) {
            // Because the enhancement test comes before the ascension interface test, an
            // enhancement material gives 0 even if it also implements ICharacterAscensionMaterial.
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForCharacterAscension(phase, character);
            else if (material is IEnhancementMaterial)
                return 0;
            else if (material is ICharacterAscensionMaterial ascensionMaterial)
                return ascensionMaterial.AmountRequiredForCharacterAscension(phase, character);
            else
                return 0;
        }

        protected int GetAmountForWeaponAscension(int rarity, Material material, Enums.Phase phase) {
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForWeaponAscension(phase, rarity);
            else if (material is IEnhancementMaterial)
                return 0;
            else if (material is IWeaponAscensionMaterial ascensionMaterial)
                return ascensionMaterial.AmountRequiredForWeaponAscension(phase, rarity);
            else
                return 0;
        }

        /// <summary>
        /// Unlike the ascension helpers, this one has no enhancement-material check; anything that
        /// is neither a common enemy material nor an ITalentLevelUpMaterial gives 0.
        /// </summary>
        protected int GetAmountRequiredForTalentMaterial(Character character, Material material, Enums.Phase phase, Talent skill) {
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForTalentLevelUp(phase, character, skill);
            else if (material is ITalentLevelUpMaterial talentMaterial)
                return talentMaterial.AmountRequiredForTalentLevelUp(phase, character, skill);
            else
                return 0;
        }
    }
}
