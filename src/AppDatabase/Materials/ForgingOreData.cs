/*
 * Supplies the six forging ores as a new list of ForgingOre objects on every call, each built
 * inline from a name, an Android drawable resource and a description.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Has no fields, so every instance gives the same data, and with no access modifier it is
    /// internal to its assembly.
    /// </summary>
    class ForgingOreData
    {
        /// <summary>
        /// Because the list and its objects are created afresh on each call, callers can change
        /// them without affecting other callers or later calls.
        /// </summary>
        public List<ForgingOre> GetData()
        {
			return new List<ForgingOre>()
			{

				new ForgingOre()
				{
					// Ores set only Name, Icon and Description, with no rarity or type, so the
					// order written here is the only ordering the list carries; the names are all
					// distinct, so Name can pick out a single ore, and keeping it unique when
					// adding ores preserves that.
					Name = "Iron Chunk",
					Icon = Resource.Drawable.img_app_iron_chunk,
					Description = "This iron chunk can be turned into a multitude of handy items in the hands of a skilled craftsman. Mineral ores' presence on the surface usually indicates abundant ore veins underneath."

				},new ForgingOre()
				{
					Name = "White Iron Chunk",
                    Icon = Resource.Drawable.img_app_white_iron_chunk,
					Description = "This white iron ore can be turned into a variety of splendid items in the hands of skilled craftsman. It is suffused with memories of battles fought across the land, which makes it a great material for crafting weapons."

				},new ForgingOre()
				{
					Name = "Crystal Chunk",
                    Icon = Resource.Drawable.img_app_crystal_chunk,
					Description = "An uncut crystal. Only professional craftsmanship can bring out its true value. This kind of limpid rocks is a precious gift of the land, which can be utilized as a valuable weapon-making material."

				},new ForgingOre()
				{
					Name = "Magical Crystal Chunk",
                    Icon = Resource.Drawable.img_app_magical_crystal_chunk,
					Description = "This crystal was eroded by the energy of the Ley Lines and cannot be processed by the ordinary means. Original Resin can, however, refine it into an invaluable material."

				},new ForgingOre()
				{
					Name = "Starsilver",
                    Icon = Resource.Drawable.img_app_starsilver,
					Description = "A rare and precious ore formed by the unique geographical conditions and Ley Lines of Dragonspine."

				},new ForgingOre()
				{
					Name = "Amethyst Lump",
					Icon = Resource.Drawable.img_app_amethyst_lump,
					Description = "An uncut crystal that can only be found in Inazuma. Some professional craftsmanship will bring out its true value."
				}
			};
        }
    }
}
