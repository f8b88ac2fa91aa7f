/*
 * Creates traveler entities: a plain or settings-based Traveler, a TransientTraveler bound to one
 * element, and a list of the Anemo, Geo and Electro traveler characters. It also holds one shared
 * dialog manager.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Persistance;
using GenshinAssistant.Views.Wrappers;
using System.Collections.Generic;

namespace GenshinAssistant.Factory
{
    static class TravelerFactory
    {
        private static TravelerDialogManager _travelerDialogManager;
        public static TravelerDialogManager TravelerDialogManager 
        { 
            // The manager is created on the first read and the same instance is returned on every
            // later read.
            get => _travelerDialogManager ??= new TravelerDialogManager(); 
        }

        public static AppDomain.Models.Entities.Traveler Spawn()
        {
            return new AppDomain.Models.Entities.Traveler();
        }

        public static TransientTraveler Spawn(Element element)
        {
            return new TransientTraveler(element);
        }

        /// <summary>
        /// Only gender and element are copied from the saved settings, and settings must not be
        /// null.
        /// </summary>
        public static AppDomain.Models.Entities.Traveler Spawn(TravelerSettings settings)
        {
            return new AppDomain.Models.Entities.Traveler
            {
                Gender = settings.Gender,
                Element = settings.Element
            };
        }

        public static List<Character> GetTravelers()
        {
            return new List<Character>
            {
                new AnemoTraveler(),
                new GeoTraveler(),
                new ElectroTraveler()
            };
        }
    }
}
