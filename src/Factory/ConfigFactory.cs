/*
 * Builds default settings objects: a farming-guide collection and traveler settings.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.Models.Farming;
using GenshinAssistant.Persistance;

namespace GenshinAssistant.Factory
{
    class ConfigFactory
    {
        public static CustomFarmingGuideCollection CreateNewFarmingGuideConfigCollection()
        {
            // This collection initializer adds to the existing Configurations list instead of
            // assigning a new one, so CustomFarmingGuideCollection must create that list itself.
            return new CustomFarmingGuideCollection
            {
                Configurations = 
                { 
                    new CustomFarmingGuide() 
                }
            };
        }

        public static TravelerSettings CreateNewTravelerSettings()
        {
            return new TravelerSettings { Gender = Gender.Unknown, Element = Element.Anemo };
        }
    }
}
