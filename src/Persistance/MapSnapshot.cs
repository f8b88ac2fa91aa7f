/*
 * Data holder for a description, a URL and a save time, with no Store method.
 */
using System;

namespace GenshinAssistant.Persistance
{
    class MapSnapshot
    {
        public string Description { get; set; }

        public string URL { get; set; }

        public DateTime TimeOfSave { get; set; }

        public MapSnapshot()
        {
            
        }
    }
}
