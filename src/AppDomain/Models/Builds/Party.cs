/*
 * Stores one party preset: a name, up to four character names, and per-character associations and
 * farming filters keyed by character name, plus a party-wide farming filter. Characters are
 * identified only by name throughout, so two Character objects with the same name count as the
 * same member. The per-character getters create and insert missing entries, so reading them also
 * changes the dictionaries. Store writes the whole object to the file chosen by PartyPreset.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Enums;
using GenshinAssistant.Factory;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Persistance;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Builds
{
    [DebuggerDisplay("Preset {PartyPreset}")]
    internal class Party : IStorable
    {
        public string Name { get; set; }
        public PartyPreset PartyPreset { get; set; }
        public List<string> Characters { get; set; }
        public Dictionary<string, Association> Associations { get; set; }
        public Dictionary<string, EntityFarmingFilter> CharacterFarmingFilters { get; set; }
        public FarmingGuideFilter FarmingFilter { get; set; }

        /// <summary>
        /// Every collection and the party-wide filter start non-null, so the getters and
        /// HasCharacter can be used on a fresh party.
        /// </summary>
        public Party()
        {
            Characters = new List<string>();
            Associations = new Dictionary<string, Association>();
            CharacterFarmingFilters = new Dictionary<string, EntityFarmingFilter>();
            FarmingFilter = FilterFactory.CreateNewFarmingGuideFilter();
        }

        /// <summary>
        /// Returns the existing entry for the character's name or adds an empty Association under
        /// that name, so later calls return the same instance and edits to it persist through
        /// Store.
        /// </summary>
        public Association GetAssociations(Character character)
        {
            if (!Associations.TryGetValue(character.Name, out Association association))
            {
                association = new Association();
                Associations.Add(character.Name, association);
            }
            return association;
        }

        /// <summary>
        /// Same lazy pattern as GetAssociations, with new filters coming from FilterFactory.
        /// </summary>
        public EntityFarmingFilter GetCharacterFarmingFilter(Character character)
        {
            if (!CharacterFarmingFilters.TryGetValue(character.Name, out EntityFarmingFilter filter))
            {
                filter = FilterFactory.CreateNewEntityFarmingFilter();
                CharacterFarmingFilters.Add(character.Name, filter);
            }
            return filter;
        }

        /// <summary>
        /// A party holds at most four characters with distinct names; the fifth, or a name already
        /// listed, is refused.
        /// </summary>
        public bool CanAddCharacter(Character character)
        {
            if (Characters.Count == 4)
                return false;

            return Characters.Count < 4 && !HasCharacter(character);
        }

        public bool HasCharacter(Character character)
        {
            return Characters.Any(x => x == character.Name);
        }

        /// <summary>
        /// Each of the four presets has its own file, so saving one preset leaves the others
        /// untouched; any other preset value throws instead of writing.
        /// </summary>
        public void Store()
        {
            switch (PartyPreset)
            {
                case PartyPreset.One:
                    DataStorage.StoreFile(this, Filename.Party_1);
                    return;
                case PartyPreset.Two:
                    DataStorage.StoreFile(this, Filename.Party_2);
                    return;
                case PartyPreset.Three:
                    DataStorage.StoreFile(this, Filename.Party_3);
                    return;
                case PartyPreset.Four:
                    DataStorage.StoreFile(this, Filename.Party_4);
                    return;
                default:
                    throw new Exception("Tried to store a Party with an invalid preset.");
            }
        }
    }
}
