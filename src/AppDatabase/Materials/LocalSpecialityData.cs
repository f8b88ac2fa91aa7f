/*
 * Supplies a fixed, in-memory catalogue of local speciality materials, built entirely from
 * literals with no file, network or database access. A single method builds a fresh list of
 * LocalSpeciality objects each time it runs. Each object pairs a display name and description with
 * an Android drawable id, a Location enum value and a TypeOfLocalSpeciality enum value. Nothing is
 * cached or shared between calls, so there is no required call order and nothing to initialise
 * first. Callers receive plain model objects and do any filtering or sorting themselves.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Declared without an access modifier, so C# makes it internal and only code in the same
    /// assembly can create it. It has no fields, constructor logic or base class, so an instance
    /// carries no data of its own and any number of instances return identical content; creating
    /// one just to call GetData is enough. Adding a speciality means adding an object initializer
    /// to the list below together with the enum member and drawable resource that the entry names,
    /// because a missing enum member or resource stops the project from compiling.
    /// </summary>
    class LocalSpecialityData
    {
        /// <summary>
        /// Returns 25 entries in three blocks: eight with Location.Mondstadt, then eight with
        /// Location.Liyue, then nine with Location.Inazuma. Both the list and every LocalSpeciality
        /// are created with new on each call. A caller that removes items or edits a Description
        /// therefore changes only its own copy, and the next call rebuilds the original values. The
        /// cost is one list plus 25 objects and their property assignments per call, so calling it
        /// repeatedly in a loop allocates repeatedly. It takes no input and never returns null or
        /// an empty list, so there is no failing or edge-case path.
        /// </summary>
        public List<LocalSpeciality> GetData()
        {
            // The collection initializer calls Add once per entry in source order, so that order
            // is exactly what callers see. Within each location block the names run
            // alphabetically, except that Fluorescent Fungus is added after Sea Ganoderma at the
            // end of the Inazuma block. Code that shows these in name order should therefore sort
            // explicitly rather than rely on list position. No two entries share a Name or a
            // TypeOfLocalSpeciality value, so either can serve as a lookup key; for example, a
            // LINQ First on TypeOfLocalSpeciality.Qingxin returns the single Qingxin entry.
            return new List<LocalSpeciality>()
            {
                new LocalSpeciality()
                {
                    // Each initializer sets the same five properties. Name is the user-facing
                    // text, and TypeOfLocalSpeciality is its enum counterpart. Comparing that enum
                    // instead of Name avoids depending on spelling or spacing in the display
                    // string. Icon holds the integer id generated for the named drawable, not the
                    // image itself. Every description here is a single paragraph with no newline.
                    // Embedded double quotes, as in the Windwheel Aster and Cor Lapis texts, are
                    // written as backslash-escaped quotes inside the C# literal and appear as
                    // plain quotes at run time.
                    Name = "Calla Lily",
                    Icon = Resource.Drawable.localspecialty_calla_lily,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.CallaLily,
                    Description = "A flower that grows near water sources. When cooked the petals have a chunky texture, yet are sweet and a little bitter."
                },
                new LocalSpeciality()
                {
                    Name = "Cecilia",
                    Icon = Resource.Drawable.localspecialty_cecilia,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Cecilia,
                    Description = "A beautiful flower with a name that suits its appearance. It only grows where harsh winds blow, and is just as intangible as the true heart of an unbound soul."
                },
                new LocalSpeciality()
                {
                    Name = "Dandelion Seed",
                    Icon = Resource.Drawable.localspecialty_dandelion_seed,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.DandelionSeed,
                    Description = "A tiny seed that rides on the wind. Even without its feathered wings, it still holds the hope from afar within."
                },
                new LocalSpeciality()
                {
                    Name = "Philanemo Mushroom",
                    Icon = Resource.Drawable.localspecialty_philanemo_mushroom,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.PhilanemoMushroom,
                    Description = "A fungus that grows in the warm caress of the wind. It is as everlasting as the wind, nourishing life."
                },
                new LocalSpeciality()
                {
                    Name = "Small Lamp Grass",
                    Icon = Resource.Drawable.localspecialty_small_lamp_grass,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.SmallLampGrass,
                    Description = "A wild grass that emits light at night. Used in cooking to enhance other flavors."
                },
                new LocalSpeciality()
                {
                    Name = "Valberry",
                    Icon = Resource.Drawable.localspecialty_valberry,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Valberry,
                    Description = "A plump and translucent berry that has a fragrant smell and a sweet refreshing taste. In the past, the watchers of the storms found solace in the sweetness of the fruit and the hope for the city's security."
                },
                new LocalSpeciality()
                {
                    Name = "Windwheel Aster",
                    Icon = Resource.Drawable.localspecialty_windwheel_aster,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.WindwheelAster,
                    Description = "A plant that adores the wind. To the proud children of the wind, or the citizens of Mondstadt, the Windwheel Asters are the \"visible winds\"."
                },
                new LocalSpeciality()
                {
                    Name = "Wolfhook",
                    Icon = Resource.Drawable.localspecialty_wolfhook,
                    Location = Location.Mondstadt,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Wolfhook,
                    Description = "A berry with thorns that often gets attached to a wolf's pelt. When you look at it, you can almost hear the echoing cries of the wolves in the woods."
                },
                new LocalSpeciality()
                {
                    Name = "Cor Lapis",
                    Icon = Resource.Drawable.localspecialty_cor_lapis,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.CorLapis,
                    Description = "A precious crystal of condensed pure Geo element that usually grows along with other minerals. It's also commonly called \"Cor Petrae\"."
                },
                new LocalSpeciality()
                {
                    Name = "Glaze Lily",
                    Icon = Resource.Drawable.localspecialty_glaze_lily,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.GlazeLily,
                    Description = "An extremely ancient flower that was said to be commonly seen in Liyue. It transforms the memories of the land into its fragrance during florescence."
                },
                new LocalSpeciality()
                {
                    Name = "Jueyun Chili",
                    Icon = Resource.Drawable.localspecialty_jueyun_chili,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.JueyunChili,
                    Description = "A spicy plant native to Liyue. Merely smelling it makes one hot and thirsty."
                },
                new LocalSpeciality()
                {
                    Name = "Noctilucous Jade",
                    Icon = Resource.Drawable.localspecialty_noctilucous_jade,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.NoctilucousJade,
                    Description = "A rare mineral that glimmers in the dark. It's said to be a mutated gemstone condensed from the flourishing elements of the world."
                },
                new LocalSpeciality()
                {
                    Name = "Qingxin",
                    Icon = Resource.Drawable.localspecialty_qingxin,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Qingxin,
                    Description = "A translucent white flower that only grows on the highest stone peaks. It eschews the warmth and moisture of the plains to gaze out afar from the solitary mountaintops."
                },
                new LocalSpeciality()
                {
                    Name = "Silk Flower",
                    Icon = Resource.Drawable.localspecialty_silk_flower,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.SilkFlower,
                    Description = "A crimson flower that blooms like the rainbow clouds in Liyue. It can be made into silky-smooth fabric."
                },
                new LocalSpeciality()
                {
                    Name = "Starconch",
                    Icon = Resource.Drawable.localspecialty_starconch,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Starconch,
                    Description = "Empty seashells brought ashore by the tides. Hold it close to your ear, and hear the longing calls of the sea."
                },
                new LocalSpeciality()
                {
                    Name = "Violetgrass",
                    Icon = Resource.Drawable.localspecialty_violetgrass,
                    Location = Location.Liyue,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Violetgrass,
                    Description = "A small flower with strong vitality. It was said its downward-blooming flower keeps its fragrance from dissipating."
                },
                new LocalSpeciality()
                {
                    Name = "Amakumo Fruit",
                    Icon = Resource.Drawable.localspecialty_amakumo_fruit,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.AmakumoFruit,
                    Description = "The fruit of the Amakumo Grass, which grows on Seirai Island. You can hear it crackling with a tiny current if you hold it up to your ear."
                },
                new LocalSpeciality()
                {
                    Name = "Crystal Marrow",
                    Icon = Resource.Drawable.localspecialty_crystal_marrow,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.CrystalMarrow,
                    Description = "A crystal that contains a sliver of Tatarigami power. Adding this material during smelting will greatly increase the strength and toughness of metals."
                },
                new LocalSpeciality()
                {
                    Name = "Dendrobium",
                    Icon = Resource.Drawable.localspecialty_dendrobium,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Dendrobium,
                    Description = "A vibrant plant that has also been named the \"lycoris\" by the poets. It was once thought extinct in the Inazuman archipelago, only to re-emerge now upon the battlefields. It is said that it blooms most enchantingly where much blood was spilled."
                },
                new LocalSpeciality()
                {
                    Name = "Naku Weed",
                    Icon = Resource.Drawable.localspecialty_naku_weed,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.NakuWeed,
                    Description = "Even on windless days, this plant will tremble lightly amid the cries of thunder. The part of it that resembles petals are in fact extensions of the leaves meant to protect the fragile flower."
                },
                new LocalSpeciality()
                {
                    Name = "Onikabuto",
                    Icon = Resource.Drawable.localspecialty_onikabuto,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.Onikabuto,
                    Description = "A strange beetle that inhabits areas rich with Electro energy. Its docile and sedentary temperament could not be more different from the fierce, demonic visage displayed on its armored shell."
                },
                new LocalSpeciality()
                {
                    Name = "Sakura Bloom",
                    Icon = Resource.Drawable.localspecialty_sakura_bloom,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.SakuraBloom,
                    Description = "Blossoms from the Sacred Sakura at the Grand Narukami Shrine, filled with a fondness for Inazuma."
                },
                new LocalSpeciality()
                {
                    Name = "Sango Pearl",
                    Icon = Resource.Drawable.localspecialty_sango_pearl,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.SangoPearl,
                    Description = "A precious pearl that grows in the coral of Watatsumi. Gives of a cool sheen like that of a moonlight."
                },
                new LocalSpeciality()
                {
                    Name = "Sea Ganoderma",
                    Icon = Resource.Drawable.localspecialty_sea_ganoderma,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.SeaGanoderma,
                    Description = "A plant species that only grows in certain regions and islands of the ocean. Though it looks like a fungus of some sort, it actually comes from a substance secreted by certain soft-bodied organisms."
                },
                new LocalSpeciality()
                {
                    Name = "Fluorescent Fungus",
                    Icon = Resource.Drawable.localspecialty_fluorescent_fungus,
                    Location = Location.Inazuma,
                    TypeOfLocalSpeciality = TypeOfLocalSpeciality.FluorescentFungus,
                    Description = "A mushroom that glows like a night-light. Some curious power lies hidden within it."
                }
            };
        }
    }
}
