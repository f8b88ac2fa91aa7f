using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Models.Trackers
{
    /// <summary>
    /// Keeps constellation and talent levels separately for each element. Get and set calls act on
    /// whichever element TravelerManager reports at the time of the call.
    /// </summary>
    internal class TravelerTracker : CharacterTracker
    {
        public Dictionary<Element, int> Constellations { get; set; }

        public Dictionary<Element, int> NormalAttackLevels { get; set; }

        public Dictionary<Element, int> ElementalSkillLevels { get; set; }

        public Dictionary<Element, int> ElementalBurstLevels { get; set; }

        public TravelerTracker()
        {
            // Only Anemo, Geo and Electro are seeded, each at level 1. The direct indexers in
            // RequiresMaterialForTalent throw KeyNotFoundException for any other element.
            Constellations = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };

            NormalAttackLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };

            ElementalSkillLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };

            ElementalBurstLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };
        }

        #region Overrides

        /// <summary>
        /// Get the current element's constellation level of <see cref="Traveler"/>
        /// </summary>
        public override int GetConstellation()
        {
            Element element = GetElement();

            return Constellations.GetValue(element);
        }

        /// <summary>
        /// Set the current element's constellation level of <see cref="Traveler"/>
        /// </summary>
        /// <param name="value">Constellation level</param>
        public override void SetConstellation(int value)
        {
            Element element = TravelerManager.Instance.GetElement();

            Constellations.SetValue(element, GIDatabase.Instance.ValidateConstellationLevel(value));
        }

        /// <summary>
        /// Gets the normal attack level of the element of <see cref="Traveler"/>.
        /// </summary>
        public override int GetNormalAttackLevel()
        {
            Element element = GetElement();

            int level = NormalAttackLevels.GetValue(element);

            // level 0 is the same as level 1
            if (level == 0)
                level = 1;

            return level;
        }

        /// <summary>
        /// Sets the normal attack level of the element of <see cref="Traveler"/>.
        /// </summary>
        /// <param name="level">Normal attack level</param>
        public override void SetNormalAttackLevel(int level)
        {
            Element element = GetElement();

            NormalAttackLevels.SetValue(element, GIDatabase.Instance.ValidateTalentPhase(level));
        }

        /// <summary>
        /// Gets the elemental skill level of the element of <see cref="Traveler"/>.
        /// </summary>
        public override int GetElementalSkillLevel()
        {
            Element element = GetElement();

            int level = ElementalSkillLevels.GetValue(element);

            // level 0 is the same as level 1
            if (level == 0)
                level = 1;

            return level;
        }

        /// <summary>
        /// Sets the elemental skill level of the element of <see cref="Traveler"/>.
        /// </summary>
        /// <param name="level">Elemental skill level</param>
        public override void SetElementalSkillLevel(int level)
        {
            Element element = GetElement();

            ElementalSkillLevels.SetValue(element, GIDatabase.Instance.ValidateTalentPhase(level));
        }

        /// <summary>
        /// Gets the elemental burst level of the element of <see cref="Traveler"/>.
        /// </summary>
        public override int GetElementalBurstLevel()
        {
            Element element = GetElement();

            int level = ElementalBurstLevels.GetValue(element);

            // level 0 is the same as level 1
            if (level == 0)
                level = 1;

            return level;
        }

        /// <summary>
        /// Sets the elemental burst level of the element of <see cref="Traveler"/>.
        /// </summary>
        /// <param name="level">Elemental burst level</param>
        public override void SetElementalBurstLevel(int level)
        {
            Element element = GetElement();

            ElementalBurstLevels.SetValue(element, GIDatabase.Instance.ValidateTalentPhase(level));
        }

        /// <summary>
        /// Check if the constellation of <see cref="Traveler"/>'s level is atleast 3rd
        /// of its currently set element.
        /// </summary>
        public override bool ConstellationIsAtLeast3()
        {
            Element element = GetElement();

            return Constellations.GetValue(element) > 2;
        }

        /// <summary>
        /// Check if the constellation of <see cref="Traveler"/>'s level is atleast 5th
        /// of its currently set element.
        /// </summary>
        public override bool ConstellationIsAtLeast5()
        {
            Element element = GetElement();

            return Constellations.GetValue(element) > 4;
        }

        /// <summary>
        /// Check if the material is required to farm for talent materials
        /// based of <see cref="Traveler"/>'s talent levels.
        /// </summary>
        /// <param name="character">The character <see cref="Traveler"/> instance</param>
        /// <param name="material">Material entity</param>
        public override bool RequiresMaterialForTalent(Character character, Material material)
        {
            // get the target talent levels of <see cref="Traveler"/>
            int normalAttackLevel = GetTargetLevel(character, Enums.ProgressTracker.NormalAttack);
            // Target levels come from the character, while current levels are read by
            // character.Element rather than the active element.
            int elementalSkillLevel = GetTargetLevel(character, Enums.ProgressTracker.ElementalSkill);
            int elementalBurstLevel = GetTargetLevel(character, Enums.ProgressTracker.ElementalBurst);

            // A material is needed if any of the three talents still needs it. Current levels are
            // read raw, without the 0-to-1 mapping of the getters, so a stored 0 matches no
            // window.
            return material.GetEnum() switch
            {
                // Teachings
                TypeOfTalentBookMaterial => TalentBooks(NormalAttackLevels[character.Element], normalAttackLevel) || TalentBooks(ElementalSkillLevels[character.Element], elementalSkillLevel) || TalentBooks(ElementalBurstLevels[character.Element], elementalBurstLevel),

                // Dvalins
                TypeOfWeeklyBossMaterial => WeeklyBossMaterials(NormalAttackLevels[character.Element], normalAttackLevel) || WeeklyBossMaterials(ElementalSkillLevels[character.Element], elementalSkillLevel) || WeeklyBossMaterials(ElementalBurstLevels[character.Element], elementalBurstLevel),

                // Wolf, Scorpion
                TypeOfCommonEnemyMaterial => CommonEnemyMaterials(NormalAttackLevels[character.Element], normalAttackLevel) || CommonEnemyMaterials(ElementalSkillLevels[character.Element], elementalSkillLevel) || CommonEnemyMaterials(ElementalBurstLevels[character.Element], elementalBurstLevel),

                // Event materials
                TypeOfEventMaterial => EventMaterials(NormalAttackLevels[character.Element], normalAttackLevel) || EventMaterials(ElementalSkillLevels[character.Element], elementalSkillLevel) || EventMaterials(ElementalBurstLevels[character.Element], elementalBurstLevel),

                _ => false
            };


            #region Local Functions

            bool TalentBooks(int level, int target)
            {
                // Already met the required levelup 
                if (level == target)
                    return false;

                // Rarity 2 covers level 1, rarity 3 covers levels 2 to 5, and rarity 4 covers
                // levels 6 to 9. Any other rarity, or level 10 and up, returns false. For example,
                // level 4 with target 8 and a rarity 3 material gives true. Only the current level
                // is tested against the window.
                return material.Rarity switch
                {
                    2 => level is 1,
                    3 => level is >= 2 and not > 5,
                    4 => level is >= 6 and not > 9,
                    _ => false
                };
            }

            static bool WeeklyBossMaterials(int level, int target)
            {
                // Already met the required levelup 
                if (level == target)
                    return false;

                // Weekly boss materials count only while the current level is between 6 and 9.
                return level is >= 6 and not > 9;
            }

            bool CommonEnemyMaterials(int level, int target)
            {
                // Already met the required levelup 
                if (level == target)
                    return false;

                // Same rarity windows as the talent books: 2 covers level 1, 3 covers levels 2 to
                // 5, and 4 covers levels 6 to 9.
                return material.Rarity switch
                {
                    2 => level is 1,
                    3 => level is >= 2 and not > 5,
                    4 => level is >= 6 and not > 9,
                    _ => false
                };
            }

            static bool EventMaterials(int level, int target)
            {
                // Already met the required levelup 
                if (level == target)
                    return false;

                // Event materials count only at level 9.
                return level is 9;
            }

            #endregion
        }

        /// <summary>
        /// Resets the values of <see cref="Traveler"/> Tracker
        /// </summary>
        public override void ResetTracker()
        {
            // The base reset runs first. Then each element returns to 1 in new dictionaries, so
            // references to the old dictionaries no longer see changes.
            base.ResetTracker();

            Constellations = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };
            NormalAttackLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };
            ElementalSkillLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };
            ElementalBurstLevels = new Dictionary<Element, int>() { { Element.Anemo, 1 }, { Element.Geo, 1 }, { Element.Electro, 1 } };
        }

        #endregion

        /// <summary>
        /// The element is read from the TravelerManager singleton on each call, so after an element
        /// switch the same tracker reads different entries.
        /// </summary>
        private Element GetElement()
        {
            return TravelerManager.Instance.GetElement();
        }
    }
}
