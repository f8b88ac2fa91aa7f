/*
 * Entity collection entry that keeps only a traveler element and builds the matching character
 * from it each time one is requested.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Factory;

namespace GenshinAssistant.Models.Collections
{
    [System.Diagnostics.DebuggerDisplay("{Character}")]
    internal class TravelerEntityCollection : EntityCollection
    {
        public Element Element { get; set; }

        public override bool TryGetCharacter(out Character character)
        {
            character = TravelerFactory.Spawn(Element);

            // Reports failure when the factory yields null for the current Element.
            return character != null;
        }
    }
}
