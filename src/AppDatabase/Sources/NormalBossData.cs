/*
 * Builds a hard-coded catalogue of fifteen normal bosses as NormalBoss objects. Each one is filled
 * in through an object initializer with display text, drawable resource ids, an element, a
 * location and the rewards it drops. Nothing is read from storage or the network: all of the data
 * lives in the single GetData method, and the class holds no fields, so there is no shared state
 * and no call order to respect. Properties that hold several values, such as ArtifactsRewarded,
 * are built by OR-ing enum members together, so one property carries a whole set. Adding a boss
 * means appending one more initializer to the list.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;

namespace GenshinAssistant.AppDatabase.Sources
{
    /**
     * NormalBoss data.
     */
    class NormalBossData
    {
        /// <summary>
        /// Returns a freshly built list on every call, because the collection initializer runs anew
        /// each time. Callers can sort, filter or modify the result without affecting what the next
        /// call returns, at the cost of rebuilding all fifteen objects and their strings. The list
        /// keeps the order written below, with the six hypostases first, so any caller that relies
        /// on index positions depends on that order. The method takes no input and never returns
        /// null or an empty list.
        /// </summary>
        public List<NormalBoss> GetData()
        {
            // These patterns hold in every entry, checked one by one. Each ArtifactsRewarded
            // includes GladiatorsFinale and WanderersTroupe. Every entry names exactly one
            // NormalBossMaterialRewarded. The six hypostases set Portrait to 0, while the other
            // nine reference a named drawable. Primo Geovishap, Maguu Kenki and Perpetual
            // Mechanical Array use Element.Unknown. Bathysmal Vishap Herd ORs Electro and Cryo
            // into its single Element value. Primo Geovishap ORs five ascension gems, and Maguu
            // Kenki, Perpetual Mechanical Array and Bathysmal Vishap Herd two each; every other
            // entry names exactly one.
            return new List<NormalBoss>()
            {
                new NormalBoss{

                    // Each entry uses the layout shown first here. Name and Title are display
                    // strings, and Icon and Portrait hold Android drawable constants from the
                    // generated Resource class. Description is a long text joined with + across
                    // source lines, with \n\n between paragraphs. When editing, keep the space at
                    // each join, or words run together. NormalBossMaterialRewarded holds a single
                    // material, while CharacterAscensionMaterialsRewarded and ArtifactsRewarded
                    // may hold several OR-ed members.
                    Name = "Anemo Hypostasis",
                    Title = "Beth",
                    Icon = Resource.Drawable.ic_anemo_hypostasis,
                    Portrait = 0,
                    Description = "Code name: Beth. A high-purity Anemo entity.\n\nElemental hypostases are life forms which have completely" +
                            " abandoned their former appearance and biological structure, making them able to reach the highest level" +
                            " of elemental purity.\n\nResearch into hypostases is mainly led by scholars of Sumeru Academia, but due to" +
                            " the level of danger that they pose, little of substance is known about hypostases beyond their scientific " +
                            "name and code name.",
                    Element = AppDomain.Enums.Element.Anemo,
                    Location = AppDomain.Enums.Location.Mondstadt,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.HurricaneSeed,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe |
                            AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.LuckyDog
                },
                new NormalBoss{

                    Name = "Cryo Hypostasis",
                    Title = "Daleth",
                    Icon = Resource.Drawable.ic_cryo_hypostasis,
                    Portrait = 0,
                    Description = "Code name: Daleth. A high-purity Cryo entity.\n\nResearch suggests that there are subtle differences between elemental hypostases and" +
                            " other elemental life forms in terms of their physical composition. Perhaps these differences can account for their high level" +
                            " of homeostasis and their almost mechanical movements.",
                    Element = AppDomain.Enums.Element.Cryo,
                    Location = AppDomain.Enums.Location.Dragonspine,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.CrystallineBloom,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.LuckyDog | AppDomain.Enums.TypeOfArtifact.PrayersToSpringtime | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{

                    Name = "Electro Hypostasis",
                    Title = "Aleph",
                    Icon = Resource.Drawable.ic_electro_hypostasis,
                    Portrait = 0,
                    Description = "Code Name: Aleph. A high-purity Electro entity.\n\nElemental hypostases are the highest forms of elemental structures, usually formed either " +
                            "at a location bursting with elemental energy or at a clogged ley line.\n\nElemental hypostases have developed defensive mechanisms based on their elemental attributes.",
                    Element = AppDomain.Enums.Element.Electro,
                    Location = AppDomain.Enums.Location.Mondstadt,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.LightningPrism,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.PrayersForWisdom | AppDomain.Enums.TypeOfArtifact.TheExile | AppDomain.Enums.TypeOfArtifact.TravelingDoctor
                },
                new NormalBoss{

                    Name = "Geo Hypostasis",
                    Title = "Gimel",
                    Icon = Resource.Drawable.ic_geo_hypostasis,
                    Portrait = 0,
                    Description = "Code Name: Gimel. A high-purity Geo entity.\n\nElemental hypostases are ultra-compact structures with a high mass.\n\nConcentrated elemental energy forms a solid shell around the core of the hypostasis, leaving only the core reactive to the elemental stimuli.",
                    Element = AppDomain.Enums.Element.Geo,
                    Location = AppDomain.Enums.Location.Liyue,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.BasaltPillar,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile | AppDomain.Enums.TypeOfArtifact.TravelingDoctor
                },
                new NormalBoss{

                    Name = "Hydro Hypostasis",
                    Title = "He",
                    Icon = Resource.Drawable.ic_hydro_hypostasis,
                    Portrait = 0,
                    Description = "A high-level Hydro elemental life form codenamed \"He\".\n\nHypostases have strong rejection properties, and will mercilessly expel any that test them. The logic behind their behavior remains a mystery.",
                    Element = AppDomain.Enums.Element.Hydro,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.DewOfRepudiation,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Adventurer | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.PrayersForDestiny | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{

                    Name = "Pyro Hypostasis",
                    Title = "Ayin",
                    Icon = Resource.Drawable.ic_pyro_hypostasis,
                    Portrait = 0,
                    Description = "Code Name: Ayin. A high-purity Pyro entity.\n\nElemental hypostases have the ability to often enter a sort of \"emergency restart\" phase when they are about to be destroyed and can revive themselves in this way.\n\nSuch rapid regeneration is not possessed even by most creatures for whom survival is the top priority.",
                    Element = AppDomain.Enums.Element.Pyro,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.SmolderingPearl,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Adventurer | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.PrayersForIllumination

                },
                new NormalBoss{
                    Name = "Cryo Regisvine",
                    Title = "Evercold Iceflower",
                    Icon = Resource.Drawable.ic_cryo_regisvine,
                    Portrait = Resource.Drawable.cryo_regisvine,
                    Description = "A monster formed from a vine that was imbued with the essence of biting frost within the Ley Lines.\n\nSome studies hold that plants are like organs of the world, harmonizing the turbulent elemental energies of the Ley Lines. Concrete examples of this phenomena are Mist Flowers, Whopperflowers and the like, which brim over with elemental energy.\n\nIn certain circumstances, certain plants will turn into creatures of monstrous size and intent — such as the Cryo Regisvines — over the course of many years.",
                    Element = AppDomain.Enums.Element.Cryo,
                    Location = AppDomain.Enums.Location.Mondstadt,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.HoarfrostCore,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.LuckyDog | AppDomain.Enums.TypeOfArtifact.PrayersToSpringtime | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{
                    Name = "Pyro Regisvine",
                    Title = "Flickering Blaze Bloom",
                    Icon = Resource.Drawable.ic_pyro_regisvine,
                    Portrait = Resource.Drawable.pyro_regisvine,
                    Description = "A giant vine that has absorbed the ancient flame that rages within the Ley Lines.\n\nIt is restless, as if filled with an endless fury.\n\nPoets, bards and even some academics believe that elements also contain emotions and hope. If this is true, then one can only wonder what emotions cause the Pyro Regisvine to burn eternally, writhing like one longing to be free of the confines of the earth...",
                    Element = AppDomain.Enums.Element.Pyro,
                    Location = AppDomain.Enums.Location.Liyue,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.EverflameSeed,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Adventurer | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.PrayersForIllumination
                },
                new NormalBoss{
                    Name = "Oceanid",
                    Title = "Oceanid of Qingce",
                    Icon = Resource.Drawable.ic_oceanid,
                    Portrait = Resource.Drawable.oceanid,
                    Description = "A life-form created from condensed Hydro elements of incredible purity.\n\nOften attached to bodies of water. It is said that as water bodies becomes purer, the Hydro elements within grow more abundant, causing the Oceanids to grow more powerful.\n\nIt is also said by some that Oceanids were once sea creatures from a home far away who carried the fragments of a long-dead god to the many corners of this world. Perhaps they did this so that the love their god held for this world could be spread through the waters to all the land...",
                    Element = AppDomain.Enums.Element.Hydro,
                    Location = AppDomain.Enums.Location.Liyue,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.CleansingHeart,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Adventurer | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.PrayersForDestiny | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{
                    Name = "Primo Geovishap",
                    Title = "Long-Slumbering Earthshaker Dragon",
                    Icon = Resource.Drawable.ic_primo_geovishap,
                    Portrait = Resource.Drawable.primo_geovishap,
                    Description = "After many years, the awesomely powerful Ancient Geovishaps grow accustomed to changes in their elemental environment.\n\nFolktales hold that after the great \"draconic calamity\" that led to the ruination of Tianqiu Valley, the overlord of the Geovishaps and Primo Geovishaps was imprisoned deep beneath the earth, and so too did they burrow into deep and unseen places, awaiting their chance to rise once more...",
                    Element = AppDomain.Enums.Element.Unknown,
                    Location = AppDomain.Enums.Location.Liyue,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.JuvenileJade,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Agnidus | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Varunada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.PrayersForDestiny | AppDomain.Enums.TypeOfArtifact.PrayersForIllumination | AppDomain.Enums.TypeOfArtifact.PrayersForWisdom | AppDomain.Enums.TypeOfArtifact.PrayersToSpringtime | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{
                    Name = "Maguu Kenki",
                    Title = "Humanoid Automaton of Unknown Origin",
                    Icon = Resource.Drawable.ic_maguu_kenki,
                    Portrait = Resource.Drawable.maguu_kenki,
                    Description = "An disciplined mechanical swordsman.\n\nDoesn't seem to have the ability nor will to speak, but instead only seeks to communicate with crossed swords.\n\nIt is said that this machine was made using the memories of the first - generation master of a certain sword school. However, it malfunctioned, lost control, and was ultimately discarded.\n\nSome sing that the machine's spirit still lingers in the place where its fate was ended. They also say that the vicious mask that serves as its guard was inspired by a famous oni from that era.",
                    Element = AppDomain.Enums.Element.Unknown,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.MarionetteCore,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vayuda,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.LuckyDog
                },
                new NormalBoss{
                    Name = "Perpetual Mechanical Array",
                    Title = "Perpetual Resonance SI/Ald",
                    Icon = Resource.Drawable.ic_perpetual_mechanical_array,
                    Portrait = Resource.Drawable.perpetual_mechanical_array,
                    Description = "A strange, alien machine.\n\nThey say that it is a war machine left behind by a nation that has already been destroyed. Composed of several different parts, it can adapt to its combat environment and employ a variety of attacks. This machine, comprised of cubic shapes, is on some level very much like the elemental hypostases.",
                    Element = AppDomain.Enums.Element.Unknown,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.PerpetualHeart,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.LuckyDog | AppDomain.Enums.TypeOfArtifact.PrayersToSpringtime | AppDomain.Enums.TypeOfArtifact.TheExile
                },
                new NormalBoss{
                    Name = "Thunder Manifestation",
                    Title = "Raging Thunder of Amakumo Peak",
                    Icon = Resource.Drawable.ic_thunder_manifestation,
                    Portrait = Resource.Drawable.thunder_manifestation,
                    Description = "An unusual Electro life form that weaves thunder and lightning as song unto the resentment that drives its every move.\n\nEven though this creature may seem similar to the Oceanids, this creature lacks their intelligence. They say that this is an elemental being driven by pure regret.",
                    Element = AppDomain.Enums.Element.Electro,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.StormBeads,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.PrayersForWisdom | AppDomain.Enums.TypeOfArtifact.TheExile | AppDomain.Enums.TypeOfArtifact.TravelingDoctor
                },
                new NormalBoss{
                    Name = "Golden Wolflord",
                    Title = "Nameless King of the Rift",
                    Icon = Resource.Drawable.ic_golden_wolflord,
                    Portrait = Resource.Drawable.ice_wolflord,
                    Description = "Hailing from a dark world, this ruler of the black wolves has the power to call upon its followers, its hidden claws, to dissolve space itself and forge a rift through which it may enter.",
                    Element = AppDomain.Enums.Element.Geo,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.RiftbornRegalia,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Prithiva,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Instructor | AppDomain.Enums.TypeOfArtifact.TheExile | AppDomain.Enums.TypeOfArtifact.TravelingDoctor
                },
                new NormalBoss{
                    Name = "Bathysmal Vishap Herd",
                    Title = "Coral Defenders",
                    Icon = Resource.Drawable.ic_rimebiter_bathysmal_vishap,
                    Portrait = Resource.Drawable.bolteater_bathysmal_vishap,
                    Description = "The crownless kings of Enkanomiya await the challenge of a hero. Defeat the Rimebiter Bathysmal Vishap and the Bolteater Bathysmal Vishap to prove your valor.",
                    Element = AppDomain.Enums.Element.Electro | AppDomain.Enums.Element.Cryo,
                    Location = AppDomain.Enums.Location.Inazuma,
                    NormalBossMaterialRewarded = AppDomain.Enums.TypeOfNormalBossMaterial.DragonheirsFalseFin,
                    CharacterAscensionMaterialsRewarded = AppDomain.Enums.TypeOfCharacterAscensionMaterial.Shivada | AppDomain.Enums.TypeOfCharacterAscensionMaterial.Vajrada,
                    ArtifactsRewarded = AppDomain.Enums.TypeOfArtifact.GladiatorsFinale | AppDomain.Enums.TypeOfArtifact.WanderersTroupe | AppDomain.Enums.TypeOfArtifact.Berserker | AppDomain.Enums.TypeOfArtifact.LuckyDog | AppDomain.Enums.TypeOfArtifact.PrayersToSpringtime | AppDomain.Enums.TypeOfArtifact.TheExile
                }
            };
        }
    }
}
