/*
 * Holds character, weapon and material lists as strings, amounts per string key and associations
 * per string key. The constructor starts every collection empty, so a fresh instance has no null
 * members. Store writes the whole object to the inventory file.
 */
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Interfaces;
using System.Collections.Generic;

namespace GenshinAssistant.Persistance
{
    class Inventory : IStorable
    {
        public List<string> Characters { get; set; }

        public List<string> Weapons { get; set; }

        public List<string> Materials { get; set; }

        public Dictionary<string, int> ItemAmounts { get; set; }

        public Dictionary<string, Association> Associations { get; set; }

        public Inventory()
        {
            Characters = new List<string>();
            Weapons = new List<string>();
            Materials = new List<string>();
            ItemAmounts = new Dictionary<string, int>();
            Associations = new Dictionary<string, Association>();
        }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.Inventory);
        }
    }
}
