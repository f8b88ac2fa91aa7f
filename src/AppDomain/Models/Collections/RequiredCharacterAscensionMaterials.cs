/*
 * Works out, per ascension phase, how much of each material and how much Mora one character needs,
 * and whether the inventory covers the next phase. Per-phase amounts come from each material
 * through ICharacterAscensionMaterial and from the Mora table, and the remaining-amount methods
 * sum them over a range of phases. CanAscend reads the current phase from the tracker singleton
 * and stock counts from the inventory singleton.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Currency;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Singletons;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Collections
{
    class RequiredCharacterAscensionMaterials : RequiredMaterials
    {
        public Character Character { get; }

        public RequiredCharacterAscensionMaterials(Character character, List<Material> materials) : base(materials)
        {
            Character = character;
        }

        public override int GetAmountRequired(int phase, Material material)
        {
            if (material is ICharacterAscensionMaterial ascensionMaterial)
                return ascensionMaterial.AmountRequiredForCharacterAscension((Enums.Phase)phase, Character);

            return 0;
        }

        /// <summary>
        /// Sums the phases from phase up to, but not including, max: phase 2 with max 4 adds phases
        /// 2 and 3, and a phase at or above max gives 0.
        /// </summary>
        public override int GetAmountRemaining(int phase, int max, Material material)
        {
            if (material is not ICharacterAscensionMaterial ascensionMaterial)
                return 0;

            var amount = 0;

            for (var i = phase; i < max; i++)
            {
                amount += ascensionMaterial.AmountRequiredForCharacterAscension((Enums.Phase)i, Character);
            }

            return amount;
        }

        public override int GetMoraRequired(int phase, Mora mora)
        {
            return mora.AmountRequiredForCharacterAscension((Enums.Phase)phase);
        }

        public override int GetMoraRemaining(int phase, int max, Mora mora)
        {
            var amount = 0;

            for (var i = phase; i < max; i++)
            {
                amount += mora.AmountRequiredForCharacterAscension((Enums.Phase)i);
            }

            return amount;
        }

        /// <summary>
        /// Only the step into the next phase is checked, because GetAmountRemaining(phase, phase +
        /// 1) is the need for that single phase. At the maximum phase it returns false, and with no
        /// materials it returns true.
        /// </summary>
        public bool CanAscend()
        {
            var phase = Singleton<TrackerSystem>.Instance.GetCharacterTracker(Character).GetAscensionPhase();
            if (phase == GIDatabase.ASCENSION_LEVEL_MAX) return false;

            var booleanList = new List<bool>();

            foreach (var material in Materials)
            {
                var remaining = GetAmountRemaining(phase, phase + 1, material);
                var actual = Singleton<InventorySystem>.Instance.GetAmount(material);

                booleanList.Add(actual >= remaining);
            }

            return booleanList.All(x => x);
        }
    }
}
