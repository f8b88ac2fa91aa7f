/*
 * Supplies a fixed set of nation records for the app's reference screens. GetData builds and
 * returns them in one pass, with no shared state. Each record pairs display text with a drawable
 * resource id and with Location and Element enum values that tie it to other domain data.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Other;

namespace GenshinAssistant.AppDatabase.Other
{
    /// <summary>
    /// With no access modifier, this top-level class is internal, so only code in the same assembly
    /// can use it.
    /// </summary>
    class NationData
    {
        /// <summary>
        /// Each call builds a new list with three entries, so a caller can sort or change it
        /// without affecting later calls. That also means every call allocates all the records
        /// again.
        /// </summary>
        public List<Nation> GetData()
        {
            // Callers get the entries in the order written here: Mondstadt, Liyue, Inazuma.
            return new List<Nation>
            {
                new Nation
                {
                    // In each Description, "\n\n" splits a one-line summary from the longer
                    // paragraph that follows.
                    Title = "City of Freedom",
                    Name = "Mondstadt",
                    Icon = Resource.Drawable.anbr_mondstadt_emblem,
                    Location = Location.Mondstadt,
                    AssociatedVision = Element.Anemo,
                    Description = "A city of freedom that lies in the northeast of Teyvat.\n\nFrom amongst mountains and wide-open plains, carefree breezes carry the scent of dandelions — a gift from the Anemo God, Barbatos — across Cider Lake to Mondstadt, which sits on an island in the middle of the lake.",
                    ControlledBy = "Knights of Favonius",
                    Archon = "Barbatos"
                },
                new Nation
                {
                    Title = "City of Contracts",
                    Name = "Liyue",
                    Icon = Resource.Drawable.anbr_liyue_emblem,
                    Location = Location.Liyue,
                    AssociatedVision = Element.Geo,
                    Description = "A bountiful harbor that lies in the east of Teyvat.\n\nMountains stand tall and proud alongside the stone forest, that, together with the open plains and lively rivers, make up Liyue's bountiful landscape, which shows its unique beauty through each of the four seasons. Just how many gifts from the Geo God lie in wait amongst the rocks of Liyue's mountains?",
                    ControlledBy = "Liyue Qixing",
                    Archon = "Morax"
                },
                new Nation
                {
                    Title = "Nation of Eternity",
                    Name = "Inazuma",
                    Icon = Resource.Drawable.anbr_inazuma_emblem,
                    Location = Location.Inazuma,
                    AssociatedVision = Element.Electro,
                    Description = "An Isolated Archipelago Far East of Teyvat.\n\nOvercome endless thunderstorms and set foot on the islands of red maple and cherry blossoms. On winding shores and towering cliffs, and in forests and mountains full of secrets, witness the Eternity pursued by Her Excellency, the Almighty Narukami Ogosho.",
                    ControlledBy = "",
                    Archon = "Baal"
                }
            };
        }
    }
}
