/*
 * Supplies the three character enhancement materials as a new list built on each call, one entry
 * per TypeOfCharacterEnhancementMaterial value used here, ordered by rarity 2, 3 and 4.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Has no fields and no access modifier, so it is stateless and internal to its assembly.
    /// </summary>
    class CharacterEnhancementMaterialData
    {
        /// <summary>
        /// Returns new objects every time, so changes a caller makes to them do not carry into
        /// later calls.
        /// </summary>
        public List<CharacterEnhancementMaterial> GetData()
        {
            return new List<CharacterEnhancementMaterial>()
            {
                new CharacterEnhancementMaterial()
                {
                    // Unlike the ascension materials these entries set no Element; rarity rises
                    // with list position, so index 0 is Wanderer's Advice at 2 and index 2 is
                    // Hero's Wit at 4.
                    Rarity = 2,
                    Name = "Wanderer's Advice",
                    Icon = Resource.Drawable.img_app_wanderers_advice,
                    TypeOfCharacterEnhancementMaterial = AppDomain.Enums.TypeOfCharacterEnhancementMaterial.Wanderers,
                    Description = "These experiences are still beneficial even if one does not live in Teyvat."
                },
                new CharacterEnhancementMaterial()
                {
                    Rarity = 3,
                    Name = "Adventurer's Experience",
                    Icon = Resource.Drawable.img_app_adventurers_experience,
                    TypeOfCharacterEnhancementMaterial = AppDomain.Enums.TypeOfCharacterEnhancementMaterial.Adventurers,
                    Description = "These experiences are very beneficial for journeys into the unknown."
                },
                new CharacterEnhancementMaterial()
                {
                    Rarity = 4,
                    Name = "Hero's Wit",
                    Icon = Resource.Drawable.img_app_heros_wit,
                    TypeOfCharacterEnhancementMaterial = AppDomain.Enums.TypeOfCharacterEnhancementMaterial.Heros,
                    Description = "These experiences are extremely precious for a pilgrim traveling through Teyvat in order to be closer to Celestia."
                }
            };
        }
    }
}
