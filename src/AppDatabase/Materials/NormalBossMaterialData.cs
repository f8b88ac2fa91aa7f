/*
 * Supplies a fixed, in-memory catalogue of normal boss drop materials, built purely from literals.
 * Its single method constructs a new list of NormalBossMaterial objects on every call. Each object
 * pairs a rarity, display name, Android drawable id, Element value and TypeOfNormalBossMaterial
 * value with a description text. There is no shared state, caching or required call order between
 * calls. Consumers receive plain model objects and perform any grouping, filtering or sorting
 * themselves.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Materials;

namespace GenshinAssistant.AppDatabase.Materials
{
    /// <summary>
    /// Has no access modifier and therefore defaults to internal, limiting use to the same
    /// assembly. It holds no fields, so every instance yields the same data and no setup is needed
    /// before calling GetData. Each entry refers by name to a TypeOfNormalBossMaterial member and a
    /// drawable resource, and both must exist for the project to build. Adding a material therefore
    /// means adding the list entry, the enum member and the drawable together.
    /// </summary>
    class NormalBossMaterialData
    {
        /// <summary>
        /// Returns 15 entries on every call, never null and never empty. The list and each
        /// NormalBossMaterial are allocated with new each time. Edits a caller makes, such as
        /// changing Rarity or removing an entry, stay in that caller's copy, and the next call
        /// starts again from the literals. Entry order is source order and follows neither name nor
        /// element. For example, Crystalline Bloom (Cryo) sits between Juvenile Jade and Marionette
        /// Core rather than beside Hoarfrost Core, so callers that need grouping must sort or group
        /// explicitly.
        /// </summary>
        public List<NormalBossMaterial> GetData()
        {
            // Element is not unique across entries: Cryo, Pyro, Hydro, Electro and Geo each appear
            // twice and Anemo once. Juvenile Jade, Marionette Core, Perpetual Heart and
            // Dragonheir's False Fin use Element.Unknown, giving 2 × 5 + 1 + 4 = 15. Filtering by
            // Element.Unknown therefore returns four items, and filtering by Element.Cryo returns
            // Hoarfrost Core and Crystalline Bloom. The distinct per-entry key is
            // TypeOfNormalBossMaterial, which, like Name, appears exactly once in the list.
            return new List<NormalBossMaterial>()
            {
                new NormalBossMaterial()
                {
                    // Rarity is the integer 4 in all 15 entries, so grouping by rarity puts every
                    // item in one group. Descriptions use \n\n to split a short summary from a
                    // longer lore paragraph, and Riftborn Regalia contains two such breaks and so
                    // three paragraphs. Hurricane Seed is the only entry with no break. A view
                    // that displays these strings must honour newline characters, or the
                    // paragraphs run together. The apostrophe in Dragonheir's False Fin needs no
                    // escaping in a C# string, unlike the double quotes around "Gold" in the
                    // Riftborn Regalia text.
                    Rarity = 4,
                    Name = "Hurricane Seed",
                    Icon = Resource.Drawable.normalbossmaterial_hurricane_seed,
                    Element = Element.Anemo,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.HurricaneSeed,
                    Description = "The imploded form of an Anemo Hypostasis upon its defeat. It contains the essence of Anemo energy. It is said that the power to create hurricanes resides within its seemingly fragile body. This butterfly of pure Anemo energy must be waiting for the day to conjure up storms once again."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Lightning Prism",
                    Icon = Resource.Drawable.normalbossmaterial_lightning_prism,
                    Element = Element.Electro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.LightningPrism,
                    Description = "An Electro Hypostasis channels nearby elemental energy to repair damaged elemental entities.\n\nIt contains the essence of Electro energy. A common prism separates white light into component colors; a Lightning Prism, however, channels flowing energy and weaves them into lightning. It will continue to do so even after the Electro Hypostasis has been defeated."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Basalt Pillar",
                    Icon = Resource.Drawable.normalbossmaterial_basalt_pillar,
                    Element = Element.Geo,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.BasaltPillar,
                    Description = "A pillar form by the shell of a Geo Hypostasis. It is composed of high-density Geo energy.\n\nThis is the heaviest component of a Geo Element. Maybe the reason a Geo Hypostasis creates this polar out of its shell and raises itself is just to get closer to the sky, not to combat enemies."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Hoarfrost Core",
                    Icon = Resource.Drawable.normalbossmaterial_hoarfrost_core,
                    Element = Element.Cryo,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.HoarfrostCore,
                    Description = "The exposed core of a defeated Cryo Regisvine. Pure cryo elements are contained within it.\n\nEnergy and thoughts that swell deep within the earth will eventually erupt on the surface. Even the deathly silent frost will attach to creatures on the ground, causing even the vines and branches of vegetation to become huge and fierce, attracting the hunter's gaze."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Everflame Seed",
                    Icon = Resource.Drawable.normalbossmaterial_everflame_seed,
                    Element = Element.Pyro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.EverflameSeed,
                    Description = "A seed that fuels the unending flames of the Pyro Regisvine.\n\nIt emits pyro energy as if it will burn all that has ever sprouted from the ground. Endless desires flow among turbulent energy deep within the earth. What desire could steadily hold such fire to the plants and long so eagerly to bathe everything in unquenchable flames?"
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Cleansing Heart",
                    Icon = Resource.Drawable.normalbossmaterial_cleansing_heart,
                    Element = Element.Hydro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.CleansingHeart,
                    Description = "A scoop of eternal water left by an oceanid.\n\nThough it has already diffused among the depths of the lake, its purity remains all the same. But why would a creature so pure and clean as an oceanid desire the appearance of plants born of the ground and assume such a form with pure water? They need not breathe nor do they require sustenance..."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Juvenile Jade",
                    Icon = Resource.Drawable.normalbossmaterial_juvenile_jade,
                    Element = Element.Unknown,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.JuvenileJade,
                    Description = "A crystalline substance taken from a Primo Geovishap. Within it is contained the potential to become a dragon.\n\nThese dull crystals are precipitated within the bodies of vishaps sleeping in the mountains. Liyue folklore holds that they will gather power over many years, after which this crystal will, at last, replace their original heart, and the vishap will become a true dragon — one that can shake the mountains and split the earth.."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Crystalline Bloom",
                    Icon = Resource.Drawable.normalbossmaterial_crystalline_bloom,
                    Element = Element.Cryo,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.CrystallineBloom,
                    Description = "An ice crystal of exceeding purity that is created in the frigid blooming of a Cryo Hypostasis.\n\nThese frosty crystals will continue to grow according to their own cold, rigid laws, till one day a flower of winter shall bloom and freeze everything.Perhaps it is stagnant time, that never-thawing bosom, that is the essence of this undying flower."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Marionette Core",
                    Icon = Resource.Drawable.normalbossmaterial_marionette_core,
                    Element = Element.Unknown,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.MarionetteCore,
                    Description = "This core can power the inorganic Maguu Kenki and cause it to wield a blade like a living being.\n\nFlesh decays, and with it decay all martial arts mastery and all poignant memories. Perhaps only by converting one's four limbs and body into sturdy mechanical parts, and by at last sacrificing one's very own heart for a sophisticated mechanical one, can one transcend the impermanence of the fleshly form..."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Perpetual Heart",
                    Icon = Resource.Drawable.normalbossmaterial_perpetual_heart,
                    Element = Element.Unknown,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.PerpetualHeart,
                    Description = "The core that powers the autonomous movements of the Perpetual Mechanical Array.\n\nSome theorize that the symbols on these cores have knowledge and logic inscribed upon them in a language that eyes cannot perceive. Some go a step further and believe that these unique Ruin machines autonomously decided to forsake a biomimetic form to pursue strength of function on account of their especially large cores and complex inscriptions."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Smoldering Pearl",
                    Icon = Resource.Drawable.normalbossmaterial_smoldering_pearl,
                    Element = Element.Pyro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.SmolderingPearl,
                    Description = "A crystallization of a Pyro Hypostasis that constantly emits heat.\n\nEven the burning flames shall one day grow cold, and even the ashen firewood can will itself back into a raging blaze. It must then be the will of the world that Pyro Hypostases should constantly cool down and heat up, much like the universe teems with endless life... until the fated darkness shall one day descend and bring it all to naught."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Dew of Repudiation",
                    Icon = Resource.Drawable.normalbossmaterial_dew_of_repudiation,
                    Element = Element.Hydro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.DewOfRepudiation,
                    Description = "A strange water droplet left behind by the collapse of the Hydro Hypostasis.\n\nIt has strong rejection properties, and this forms the basis of one of the Hydro Hypostasis' attack patterns as well. They say that water contains memories and willpower, and that these things can grow when bodies of water meld together. However, the waves conjured by the Hydro Hypostasis are incompatible with the currents that flow above and below ground. Even if it were to flow into the surpassingly pure waters of Petrichor, this drop of water will likely resist assimilation as strongly as mercury."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Storm Beads",
                    Icon = Resource.Drawable.normalbossmaterial_storm_beads,
                    Element = Element.Electro,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.StormBeads,
                    Description = "Crackling Electro pearls left behind by the Thunder Manifestation.\n\nIt is said that Thunder Manifestations will only descend upon lands where powerful hatred dwells. The singers say that it is the unbearable disappointments and sufferings of life that drive them to forever wander the broken earth, unleashing sky-searing lightning as they go."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Riftborn Regalia",
                    Icon = Resource.Drawable.normalbossmaterial_riftborn_regalia,
                    Element = Element.Geo,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.RiftbornRegalia,
                    Description = "A broken horn that you obtained from defeating the Wolflord. That said, it should not have left anything behind after your hunt.\n\nEven a lord among the Riftwolves is nothing before monsters of a higher pedigree.\n\n\"Gold\" mass-produced these malformed wolf packs almost as if by accident, like shrunken drawings on discarded sheets of paper, and the horns on this on represent its authority to command its dark brood to dissolve space itself."
                },
                new NormalBossMaterial()
                {
                    Rarity = 4,
                    Name = "Dragonheir's False Fin",
                    Icon = Resource.Drawable.normalbossmaterial_dragonheirs_false_fin,
                    Element = Element.Unknown,
                    TypeOfNormalBossMaterial = TypeOfNormalBossMaterial.DragonheirsFalseFin,
                    Description = "A piece of biological tissue that you found after defeating the Bathysmal Vishaps. Although it looks like a fin of some kind, it does not actually have any function at all.\n\nThe people of Byakuyakoku once investigated the Bathysmal Vishaps quite deeply. Their most distinctive feature was the ability to choose what traits it wished to pass on to its offspring. Because of their great hatred for humanity, these vishaps will lose any visual acuity by the time they reach maturity.At the same time, they have evolved a certain degree of elemental polymorphism for combat purposes."
                }
            };
        }
    }
}
