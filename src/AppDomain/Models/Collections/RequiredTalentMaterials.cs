/*
 * Works out talent level-up material and mora needs for one character's talent, either for a
 * single phase or summed over a half-open range of phases.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.AppDomain.Models.Talents;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Collections {
    internal class RequiredTalentMaterials : RequiredMaterials {

        public Character Character { get; }
        public Talent Talent { get; }

        public RequiredTalentMaterials(Character character, Talent talent, List<Material> materials) : base(materials) {
            Character = character;
            Talent = talent;
        }

        /// <summary>
        /// Common enemy materials use their own talent calculation; other talent materials use the
        /// interface; anything else needs 0.
        /// </summary>
        public override int GetAmountRequired(int phase, Material material) {
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForTalentLevelUp((Enums.Phase)phase, Character, Talent);
            else if (material is ITalentLevelUpMaterial talentMaterial)
                return talentMaterial.AmountRequiredForTalentLevelUp((Enums.Phase)phase, Character, Talent);
            else
                return 0;
        }

        /// <summary>
        /// Only materials that implement ITalentLevelUpMaterial are summed here; every other
        /// material returns 0.
        /// </summary>
        public override int GetAmountRemaining(int phase, int max, Material material) {
            if (material is not ITalentLevelUpMaterial talentMaterial)
                return 0;

            int n = 0;
            // Example: phase 2 and max 5 add the costs for phases 2, 3 and 4; phase at or above
            // max gives 0.
            for (int i = phase; i < max; i++) {
                n += talentMaterial.AmountRequiredForTalentLevelUp((Enums.Phase)i, Character, Talent);
            }
            return n;
        }

        public override int GetMoraRequired(int phase, Mora mora) {
            return mora.AmountRequiredForTalentLevelUp((Enums.Phase)phase);
        }

        /// <summary>
        /// Uses the same half-open range for mora, which depends only on the phase.
        /// </summary>
        public override int GetMoraRemaining(int phase, int max, Mora mora) {
            int n = 0;
            for (int i = phase; i < max; i++) {
                n += mora.AmountRequiredForTalentLevelUp((Enums.Phase)i);
            }
            return n;
        }
    }
}
