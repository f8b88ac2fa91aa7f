/*
 * Returns the two ley line outcrop entries, each holding a name, drawable id and description.
 * GetData builds them as a new list from literals on every call and keeps no state between calls.
 */
using GenshinAssistant.AppDomain.Models.Sources.Other;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Sources
{
    internal class LeyLineOutcropData
    {
        public List<LeyLineOutcrop> GetData() =>
            new()
            {
                new LeyLineOutcrop()
                {
                    // Unlike the enemy and domain entries, outcrops set only display data here,
                    // with no Location or reward field.
                    Name = "Blossom of Revelation",
                    Icon = Resource.Drawable.blossom_of_revelation,
                    Description = "A flower blossom known as \"Revelation\" which grows from the Ley Lines in response to someone's desire for battle.\n\nPerhaps the treasures within it can help one recall the perils that they have experienced once before..."
                },
                new LeyLineOutcrop()
                {
                    Name = "Blossom of Wealth",
                    Icon = Resource.Drawable.blossom_of_wealth,
                    Description = "A flower blossom known as \"Wealth\" which grows from the Ley Lines in response to someone's desires.\n\nPerhaps the treasures within it can satisfy a person's monetary desires, for now..."
                },
            };
    }
}
