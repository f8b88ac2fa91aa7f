/*
 * Supplies the fixed list of seven element visions, one per element, each with its icon, element
 * value, the elements it reacts with, and display texts for the status it applies and its reaction
 * effect. A new list is built on every call, and DataProvider.Visions keeps the first result.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Elemental;

namespace GenshinAssistant.AppDatabase.Elemental
{
    /// <summary>
    /// Has no state, so any instance returns the same content.
    /// </summary>
    internal class VisionData
    {
        /// <summary>
        /// Entries are in alphabetical order by Name; callers that show them in this order depend
        /// on it.
        /// </summary>
        public List<Vision> GetData()
        {
            // Every reaction pair here is listed in both entries, for example Dendro lists Pyro
            // and Pyro lists Dendro, while no entry lists its own element; a new or edited entry
            // should keep that symmetry.
            return new List<Vision>
            {
                new Vision
                {
                    // ReactsWith is built with bitwise OR, so testing for one element needs a
                    // bitwise AND or HasFlag, not equality. The Effect text names the same
                    // elements in words, so editing one means editing the other. Anemo and Geo
                    // carry a starred note as Status instead of a status name.
                    Name = "Anemo",
                    Icon = Resource.Drawable.element_anemo,
                    Element = Element.Anemo,
                    ReactsWith = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Status = "*Does not apply an Elemental Status.",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Cryo, Electro, Hydro or Pyro."
                },
                new Vision
                {
                    Name = "Cryo",
                    Icon = Resource.Drawable.element_cryo,
                    Element = Element.Cryo,
                    ReactsWith = Element.Anemo | Element.Electro | Element.Geo | Element.Hydro | Element.Pyro,
                    Status = "Applies the Cryo Status",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Anemo, Electro, Geo, Hydro or Pyro."
                },
                new Vision
                {
                    Name = "Dendro",
                    Icon = Resource.Drawable.element_dendro,
                    Element = Element.Dendro,
                    ReactsWith = Element.Pyro,
                    Status = "Applies the Dendro Status",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Pyro."
                },
                new Vision
                {
                    Name = "Electro",
                    Icon = Resource.Drawable.element_electro,
                    Element = Element.Electro,
                    ReactsWith = Element.Anemo | Element.Cryo | Element.Geo | Element.Hydro | Element.Pyro,
                    Status = "Applies the Electro Status",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Anemo, Cryo, Geo, Hydro or Pyro."
                },
                new Vision
                {
                    Name = "Geo",
                    Icon = Resource.Drawable.element_geo,
                    Element = Element.Geo,
                    ReactsWith = Element.Cryo | Element.Electro | Element.Hydro | Element.Pyro,
                    Status = "*Does not apply an Elemental Status.",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Cryo, Electro, Hydro or Pyro."
                },
                new Vision
                {
                    Name = "Hydro",
                    Icon = Resource.Drawable.element_hydro,
                    Element = Element.Hydro,
                    ReactsWith = Element.Anemo | Element.Cryo | Element.Electro | Element.Geo | Element.Pyro,
                    Status = "Applies the Wet Status",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Anemo, Cryo, Electro, Geo or Pyro"
                },
                new Vision
                {
                    Name = "Pyro",
                    Icon = Resource.Drawable.element_pyro,
                    Element = Element.Pyro,
                    ReactsWith = Element.Anemo | Element.Cryo | Element.Dendro | Element.Electro | Element.Geo | Element.Hydro,
                    Status = "Applies the Pyro Status",
                    Effect = "Causes an Elemental Reaction when used on an opponent that is affected by Anemo, Cryo, Dendro, Electro, Geo or Hydro."
                },
            };
        }
    }
}
