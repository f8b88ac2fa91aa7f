/*
 * Works out weapon ascension material and mora needs for one weapon, per phase or summed over a
 * range of phases. It also checks whether the current inventory covers the next ascension.
 * CanAscend reads the weapon's current phase from TrackerSystem and the owned counts from
 * InventorySystem.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Singletons;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Collections {

    internal class RequiredWeaponAscensionMaterials : RequiredMaterials {

        public Weapon Weapon { get; }

        public RequiredWeaponAscensionMaterials(Weapon weapon, List<Material> materials) : base(materials) {
            this.Weapon = weapon;
        }

        /// <summary>
        /// Common enemy and other ascension materials are both priced by the weapon's rarity;
        /// anything else needs 0.
        /// </summary>
        public override int GetAmountRequired(int phase, Material material) {
            if (material is CommonEnemyMaterial commonEnemyMaterial)
                return commonEnemyMaterial.AmountRequiredForWeaponAscension((Enums.Phase)phase, Weapon.Rarity);
            else if (material is IWeaponAscensionMaterial ascensionMaterial)
                return ascensionMaterial.AmountRequiredForWeaponAscension((Enums.Phase)phase, Weapon.Rarity);
            else
                return 0;
        }

        /// <summary>
        /// Only IWeaponAscensionMaterial items are summed, over phases phase through max minus one.
        /// </summary>
        public override int GetAmountRemaining(int phase, int max, Material material) {
            if (material is not IWeaponAscensionMaterial ascensionMaterial)
                return 0;

            int n = 0;
            for (int i = phase; i < max; i++) {
                n += ascensionMaterial.AmountRequiredForWeaponAscension((Enums.Phase)i, Weapon.Rarity);
            }
            return n;
        }

        public override int GetMoraRequired(int phase, Mora mora) {
            return mora.AmountRequiredForWeaponAscension((Enums.Phase)phase, Weapon);
        }

        /// <summary>
        /// Sums the mora for each phase in the same half-open range, passing the weapon along.
        /// </summary>
        public override int GetMoraRemaining(int phase, int max, Mora mora) {
            int n = 0;
            for (int i = phase; i < max; i++) {
                n += mora.AmountRequiredForWeaponAscension((Enums.Phase)i, Weapon);
            }
            return n;
        }

        /// <summary>
        /// Returns false at the maximum ascension phase. Otherwise it compares each material's need
        /// for exactly the next phase with the owned amount, and every need must be met; an empty
        /// material list gives true.
        /// </summary>
        public bool CanAscend() {
            int phase = TrackerSystem.Instance.GetWeaponTracker(Weapon).AscensionPhase;
            if (phase == GIDatabase.ASCENSION_LEVEL_MAX) return false;

            List<bool> materialResults = new List<bool>();
            foreach (var material in Materials) {
                // The range phase to phase+1 covers one step only. A material that is not
                // IWeaponAscensionMaterial needs 0 here, so it always passes.
                int required = GetAmountRemaining(phase, phase+1, material);
                int owned = InventorySystem.Instance.GetAmount(material);
                materialResults.Add(owned >= required);
            }
            return materialResults.All(x => x);
        }
    }
}
