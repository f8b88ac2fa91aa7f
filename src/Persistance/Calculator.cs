/*
 * Holds the calculator screen's saved state: adventure rank and experience, chosen character and
 * weapon names, feature toggles and per-name trackers. The tracker getters create and insert a
 * tracker on first request, so lookups also change the stored maps. Those changes exist only in
 * memory until Store writes the whole object through DataStorage.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Trackers;
using System.Collections.Generic;

namespace GenshinAssistant.Persistance
{
    class Calculator : IStorable
    {
        public int AdventureRank { get; set; }

        public int AdventureEXP { get; set; }

        public List<string> Characters { get; set; }

        public List<string> Weapons { get; set; }

        /// <summary>
        /// One tracker per character, keyed by character name.
        /// </summary>
        public Dictionary<string, CharacterTracker> CharacterTrackers { get; set; }

        /// <summary>
        /// Each weapon name maps to a list, so several copies of the same weapon can be tracked by
        /// index.
        /// </summary>
        public Dictionary<string, List<WeaponTracker>> WeaponTrackers { get; set; }

        public bool CharactersEnabled { get; set; }

        public bool WeaponsEnabled { get; set; }

        public bool AdventureRankEnabled { get; set; }

        public Calculator()
        {
            Characters = new List<string>();
            Weapons = new List<string>();

            CharacterTrackers = new Dictionary<string, CharacterTracker>();
            WeaponTrackers = new Dictionary<string, List<WeaponTracker>>();
        }

        public CharacterTracker GetCharacterTracker(Character character)
        {
            // A null name is looked up as an empty string.
            if (!CharacterTrackers.TryGetValue(character.Name ?? string.Empty, out CharacterTracker tracker))
            {
                // On first request a tracker is built from the character and kept, so later calls
                // return that same instance.
                tracker = CharacterTracker.From(character);
                CharacterTrackers.Add(character.Name, tracker);
            }

            return tracker;
        }

        public WeaponTracker GetWeaponTracker(Weapon weapon, int index)
        {
            if (!WeaponTrackers.TryGetValue(weapon.Name ?? string.Empty, out List<WeaponTracker> trackers))
            {
                trackers = new List<WeaponTracker>();
                WeaponTrackers.Add(weapon.Name, trackers);
            }

            // This uses an index lookup on the list. When nothing is found, a new tracker is
            // appended to the end of the list rather than placed at the requested index.
            if (!trackers.TryGetValue(index, out WeaponTracker tracker))
            {
                tracker = new WeaponTracker();
                trackers.Add(tracker);
            }

            return tracker;
        }

        public void Store()
        {
            // Serializes the whole object, including every tracker, into the calculator file.
            DataStorage.StoreFile(this, Filename.Calculator);
        }
    }
}
