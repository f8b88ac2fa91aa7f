/*
 * A material set for ascension that picks the character or weapon calculation by the entity's
 * runtime type and returns 0 for any other entity. The talent argument is ignored. Mora always
 * comes from the character ascension cost for the phase, since no entity is passed in.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Models.Collections {
    internal class AscensionMaterialCollection : MaterialCollection {
        public override int GetAmountRequired(GIEntity entity, Material material, Enums.Phase phase, Talent talent = null) {
            return entity switch {
                Character character => GetAmountForCharacterAscension(character, material, phase),
                Weapon weapon => GetAmountForWeaponAscension(weapon.Rarity, material, phase),
                _ => 0
            };
        }

        public override int GetMoraRequired(Mora mora, Enums.Phase phase) {
            return mora.AmountRequiredForCharacterAscension(phase);
        }
    }
}
