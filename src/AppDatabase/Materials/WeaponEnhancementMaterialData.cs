/*
 * Supplies the three weapon enhancement ores as a fixed list that GetData builds anew on each
 * call, with no caching or shared state. Each entry pairs a rarity with a
 * TypeOfWeaponEnhancementMaterial value, an icon and a description.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    internal class WeaponEnhancementMaterialData
    {
        public List<WeaponEnhancementMaterial> GetData()
        {
            // Entries go up in rarity from 1 to 3, and each rarity goes with one enum value (1
            // Ore, 2 Fine, 3 Mystic), so index 0 is the lowest tier.
            var data = new List<WeaponEnhancementMaterial>
            {
                new WeaponEnhancementMaterial
                {
                    Rarity = 1,
                    Name = "Enhancement Ore",
                    Icon = Resource.Drawable.EnhancementOre,
                    TypeOfWeaponEnhancementMaterial = TypeOfWeaponEnhancementMaterial.Ore,
                    Description = "A refined ingot with endless possibilities that can be used to enhance weapons."
                },

                new WeaponEnhancementMaterial
                {
                    Rarity = 2,
                    Name = "Fine Enhancement Ore",
                    Icon = Resource.Drawable.FineEnhancementOre,
                    TypeOfWeaponEnhancementMaterial = TypeOfWeaponEnhancementMaterial.Fine,
                    Description = "For reasons unknown, this special and refined ore can be absorbed by weapons to greatly increase their strengths."
                },

                new WeaponEnhancementMaterial
                {
                    Rarity = 3,
                    Name = "Mystic Enhancement Ore",
                    Icon = Resource.Drawable.MysticEnhancementOre,
                    TypeOfWeaponEnhancementMaterial = TypeOfWeaponEnhancementMaterial.Mystic,
                    Description = "Legend has it that this refined ingot contains the memories of battles that had taken place on the land. The weapons that benefit from these memories naturally become sentient."
                },
            };

            // Returns the new list without keeping it, so callers may change it freely.
            return data;
        }
    }
}
