/*
 * Keeps all trackers in one storable object: a single game tracker, character trackers keyed by
 * name, lists of weapon trackers keyed by weapon name, and activity trackers keyed by identifier.
 * Each getter looks up its tracker and, on a miss, creates one and adds it to the dictionary. A
 * later Store therefore persists trackers created this way.
 */
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Trackers;
using System.Collections.Generic;

namespace GenshinAssistant.Persistance
{
    class TrackerCollection : IStorable
    {
        public GameTracker GameTracker { get; set; }
        public Dictionary<string, CharacterTracker> CharacterTrackers { get; set; }
        public Dictionary<string, List<WeaponTracker>> WeaponTrackers { get; set; }
        public Dictionary<string, ActivityTracker> ActivityTrackers { get; set; }

        public TrackerCollection()
        {
            GameTracker = new GameTracker();
            CharacterTrackers = new Dictionary<string, CharacterTracker>();
            WeaponTrackers = new Dictionary<string, List<WeaponTracker>>();
            ActivityTrackers = new Dictionary<string, ActivityTracker>();
        }

        public CharacterTracker GetCharacterTracker(Character character)
        {
            // A null name is looked up as the empty string.
            if(!CharacterTrackers.TryGetValue(character.Name ?? string.Empty, out var characterTracker))
            {
                // A missing character tracker is built from the character with
                // CharacterTracker.From, then registered under its name.
                characterTracker = CharacterTracker.From(character);
                CharacterTrackers.Add(character.Name, characterTracker);
            }

            return characterTracker;
        }

        public WeaponTracker GetWeaponTracker(Weapon weapon, int index)
        {
            if (!WeaponTrackers.TryGetValue(weapon.Name ?? string.Empty, out var weaponTrackers))
            {
                weaponTrackers = new List<WeaponTracker>();
                WeaponTrackers.Add(weapon.Name, weaponTrackers);
            }

            // On a miss for index, a new tracker is appended to this weapon's list and returned.
            if (!weaponTrackers.TryGetValue(index, out WeaponTracker weaponTracker))
            {
                weaponTracker = new WeaponTracker();
                weaponTrackers.Add(weaponTracker);
            }

            return weaponTracker;
        }

        public ActivityTracker GetActivityTracker(GameActivity activity)
        {
            if (!ActivityTrackers.TryGetValue(activity.Identifier ?? string.Empty, out var activityTracker))
            {
                // A missing activity gets a new, empty tracker.
                activityTracker = new ActivityTracker();
                ActivityTrackers.Add(activity.Identifier, activityTracker);
            }

            return activityTracker;
        }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.Trackers);
        }
    }
}
