/*
 * Holds the chosen layout and style for the database and party lists. Store writes it to the
 * styles file through DataStorage.
 */
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Persistance
{
    class Styles : IStorable
    {
        public RecyclerLayout RecyclerDatabaseLayout { get; set; }

        public RecyclerStyle RecyclerDatabaseStyle { get; set; }

        public RecyclerLayout RecyclerPartyLayout { get; set; }

        public RecyclerStyle RecyclerPartyStyle { get; set; }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.Styles);
        }
    }
}
