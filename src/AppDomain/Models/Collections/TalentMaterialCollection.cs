/*
 * A material set for talent level-ups: characters get their amount through the base talent helper,
 * any other entity gets 0, and mora depends only on the phase.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Models.Collections {
    internal class TalentMaterialCollection : MaterialCollection {
        /// <summary>
        /// The talent parameter has no default here. Callers holding a TalentMaterialCollection
        /// must pass one, while calls through a MaterialCollection reference get the base default
        /// of null.
        /// </summary>
        public override int GetAmountRequired(GIEntity entity, Material material, Enums.Phase phase, Talent talent) {
            if (entity is Character character)
                return GetAmountRequiredForTalentMaterial(character, material, phase, talent);
            else
                return 0;
        }

        public override int GetMoraRequired(Mora mora, Enums.Phase phase) {
            return mora.AmountRequiredForTalentLevelUp(phase);
        }
    }
}
