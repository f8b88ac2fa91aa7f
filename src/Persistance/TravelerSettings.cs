/*
 * Keeps the chosen traveler gender and element: SyncTraveler copies both from a Traveler object,
 * and Store writes them to the traveler settings file.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Persistance
{
    class TravelerSettings : IStorable
    {
        public Gender Gender { get; set; }

        public Element Element { get; set; }

        public void SyncTraveler(Traveler traveler)
        {
            Gender = traveler.Gender;
            Element = traveler.Element;
        }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.TravelerSettings);
        }
    }
}
