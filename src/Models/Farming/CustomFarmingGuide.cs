/*
 * Holds one user-built farming guide: the names of the chosen characters, a per-character
 * Association and EntityFarmingFilter, and one filter for the whole guide. UpdateCharacters
 * replaces the name list. The two getters look up entries by Character.Name and create and store a
 * new entry on a miss, so callers always get an object they can edit in place. All lookups are
 * keyed by name, so two characters with the same name share entries.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Enums;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.Filters.Farming;
using GenshinAssistant.Singletons;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Factory;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Models.Farming
{
    class CustomFarmingGuide
    {
        //  (list) List of strings -> Saves the names of the Characters selected from the Character Select Menu
        public List<string> Characters { get; set; }

        //  A KVP <Character.Name,Association)
        public Dictionary<string, Association> Associations { get; set; }

        /// <summary>Filters for each character</summary>
        public Dictionary<string, EntityFarmingFilter> CharacterFarmingFilters { get; set; }

        /// <summary>Filter for the whole guide</summary>
        public FarmingGuideFilter FarmingFilter { get; set; }

        public CustomFarmingGuide()
        {
            Characters = new List<string>();
            Associations = new Dictionary<string, Association>();
            CharacterFarmingFilters = new Dictionary<string, EntityFarmingFilter>();
            // The guide-wide filter comes from FilterFactory, so a new guide starts from the
            // factory's defaults.
            FarmingFilter = FilterFactory.CreateNewFarmingGuideFilter();
        }

        public void UpdateCharacters(List<Character> characters)
        {
            // Clearing first makes the list match the given characters exactly, minus nulls.
            // Dictionary entries for characters dropped here stay in Associations and
            // CharacterFarmingFilters.
            Characters.Clear();
            foreach (Character character in characters)
            {
                if(character != null)
                    Characters.Add(character.Name);
            }
        }

        public Association GetAssociations(Character character)
        {
            // On a miss, an empty Association is stored under the name, so later calls return the
            // same instance and edits to it persist. A null character throws when Name is read.
            if (Associations.TryGetValue(character.Name, out Association association))
                return association;
            else
            {
                association = new Association();

                Associations.Add(character.Name, association);
                return association;
            }
        }

        /// <summary>
        /// Returns the filter from the collection.
        /// </summary>
        public EntityFarmingFilter GetCharacterFarmingFilter(Character character)
        {
            if (CharacterFarmingFilters.TryGetValue(character.Name, out EntityFarmingFilter filter))
                return filter;
            else
            {
                // This uses the same create-on-miss pattern as GetAssociations, and the new filter
                // comes from the factory.
                filter = FilterFactory.CreateNewEntityFarmingFilter();
                CharacterFarmingFilters.Add(character.Name, filter);
                return filter;
            }
        }
    }
}
