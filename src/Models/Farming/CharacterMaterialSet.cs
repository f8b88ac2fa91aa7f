/*
 * Collects, for one material set, every reason a material is needed. For each material it keeps a
 * list of purposes recording character, amount held, amount required and purpose text. Totals and
 * the icon label are summed from these lists. A material with no entry counts as 0, so its label
 * reads "0/0". The relevant characters are either the explicit Relevant list or, when that is
 * null, derived from the recorded purposes.
 */
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Entities;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace GenshinAssistant.Models.Farming
{
    /// <summary>
    /// The debugger shows an instance by its MaterialSet value.
    /// </summary>
    [DebuggerDisplay("{MaterialSet}")]
    class CharacterMaterialSet
    {
        public MaterialSet MaterialSet { get; init; }

        public List<Character> Relevant { get; set; }

        public Dictionary<Material, List<MaterialPurpose>> MaterialPurposes { get; }

        public CharacterMaterialSet()
        {
            MaterialPurposes = new Dictionary<Material, List<MaterialPurpose>>();
        }

        public int TotalAmount(Material material)
        {
            if (MaterialPurposes.TryGetValue(material, out List<MaterialPurpose> purposes))
                return purposes.Sum(x => x.Amount);
            return 0;
        }

        public int TotalRequired(Material material)
        {
            if (MaterialPurposes.TryGetValue(material, out List<MaterialPurpose> purposes))
                return purposes.Sum(x => x.Required);
            return 0;
        }

        public string GetMaterialIconLabel(Material material)
        {
            if (material is ArtifactSet)
                return "999";

            // With two purposes of 3/5 and 2/10 for one material, this returns "5/15".
            return $"{TotalAmount(material)}/{TotalRequired(material)}";
        }

        public void AddMaterialPurpose(Material material, Character character, int amount, int required, string purpose)
        {
            // The first purpose for a material creates its list. Later purposes append to it, so
            // one character can appear several times for the same material.
            if (MaterialPurposes.ContainsKey(material))
                MaterialPurposes[material].Add(new()
                {
                    Character = character,
                    Amount = amount,
                    Required = required,
                    Purpose = purpose,
                });
            else
            {
                MaterialPurposes.Add(material, new List<MaterialPurpose>());
                MaterialPurposes[material].Add(new()
                {
                    Character = character,
                    Amount = amount,
                    Required = required,
                    Purpose = purpose,
                });
            }
        }

        /// <summary>
        /// An explicitly set Relevant list wins, even when it is empty. Only null falls back to the
        /// distinct characters across all purposes.
        /// </summary>
        public List<Character> GetRelevantCharacters() => Relevant ?? MaterialPurposes.Values.SelectMany(x => x).Select(x => x.Character).Distinct().ToList();
    }
}
