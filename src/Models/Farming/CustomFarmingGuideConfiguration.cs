/*
 * Wraps the list of saved farming guides so the whole set is persisted as one object. Store hands
 * this instance to Persistance.DataStorage under the FarmingGuideConfigCollection file name.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.AppDomain.Enums;
using System.Collections.Generic;
using GenshinAssistant.Interfaces;
using GenshinAssistant.AppDomain.Interfaces;
using Android.Content.Res;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Models.Farming
{
    class CustomFarmingGuideCollection : Interfaces.IStorable
    {
        // List of farming guide configurations.
        public List<CustomFarmingGuide> Configurations { get; set; }

        public CustomFarmingGuideCollection()
        {
            Configurations = new List<CustomFarmingGuide>();
        }

        /// <summary>
        /// Saves the serialized object to internal storage
        /// </summary>
        public void Store()
        {
            // This call writes the whole collection, with every guide in Configurations, in one
            // call rather than one guide at a time.
            Persistance.DataStorage.StoreFile(this, Persistance.Filename.FarmingGuideConfigCollection);
        }
    }
}
