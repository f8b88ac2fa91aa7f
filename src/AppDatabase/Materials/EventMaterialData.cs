/*
 * Returns a one-item list holding the Crown of Insight event material, rebuilt on every GetData
 * call.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    class EventMaterialData
    {
        public List<EventMaterial> GetData()
        {
            // Rarity 5 is above the enemy lists' range of 1 to 4; no InventoryOrder is set.
            return new List<EventMaterial>()
            {
                new EventMaterial { Rarity=5, Name="Crown of Insight", Icon=Resource.Drawable.crown_of_insight,
                    TypeOfEventMaterial=TypeOfEventMaterial.CrownOfInsight,
                    Description=@"Once a medium for the storage and transfer of wisdom in ancient times. Now wisdom is found in ancient texts and in profound speech. Nevertheless, this Crown of Insight must still be able to impart some transcendent power and wisdom to its bearer." }
            };
        }
    }
}
