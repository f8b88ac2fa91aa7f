/*
 * Builds fixed, in-memory build recommendations and returns them as new dictionaries on every
 * call. GetTravelerData keys its lists of builds by Element. GetData keys them by strings read
 * from Android resources at call time. Each CharacterBuild gathers an ordered weapon list,
 * artifact set options, main stats, sub stats and a talent order, all written as object
 * initializers. The only computation is bitwise OR of artifact set values. The two methods share
 * no state and can be called in any order, but GetData needs App.GetResources() to work when it
 * runs.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Builds;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Models.Collections;

namespace GenshinAssistant.AppDatabase.Extra
{
    internal partial class CharacterBuildData
    {
        /// <summary>
        /// Returns three Element keys: Anemo with two builds, Geo with two and Electro with one. A
        /// caller indexing with any other Element gets a KeyNotFoundException from the dictionary
        /// indexer, and TryGetValue avoids that. Nothing is cached. Each call allocates a new
        /// dictionary, new lists and new build objects, so a caller may modify the result without
        /// changing what the next call returns, at the cost of rebuilding everything every time.
        /// </summary>
        public Dictionary<Element, List<CharacterBuild>> GetTravelerData()
        {
            // The collection initializer calls Add for each entry, and Add throws
            // ArgumentException when a key repeats. The three Element keys here are distinct, so
            // adding a second block for an element already present would compile but fail at run
            // time when this method is called.
            return new Dictionary<Element, List<CharacterBuild>>
            {
                {
                    Element.Anemo, new List<CharacterBuild>
                    {
                        new()
                        {
                            // First Anemo build. Every build in this file sets the same Updated
                            // and CompatibleWithVersion values, so changing them in one build
                            // makes it differ from all the others. In this method and in GetData,
                            // only the first build of each list has a star prefix in TypeOfBuild.
                            // The weapon list holds names only, and List<T> keeps them in the
                            // written order. In the main stat list, the integer after each label
                            // is one of three values, and within each list it never rises from one
                            // entry to the next. Here the sequence is 2131231727, 2131231727,
                            // 2131231725, 2131231723, 2131231723.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Anemo DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Primordial Jade Cutter" },
                                new() { Weapon = "Mistsplitter Reforged" },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Summit Shaper" },
                                new() { Weapon = "Aquila Favonia" },
                                new() { Weapon = "Festering Desire" },
                                new() { Weapon = "The Flute" },
                                new() { Weapon = "Lion's Roar" },
                                new() { Weapon = "Blackcliff Longsword" },
                                new() { Weapon = "Favonius Sword" },
                                new() { Weapon = "Sacrificial Sword" },
                                new() { Weapon = "Harbinger of Dawn" },
                                new() { Weapon = "Sword of Descension" },
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // These three options show the shapes used throughout the
                                    // file: a primary set alone, and a primary set plus a
                                    // secondary value. In the second option, the secondary value
                                    // ORs one TypeOfArtifact member with the result of
                                    // ArtifactSet.GetATKSets(), so a single property holds several
                                    // sets at once. The OR runs each time GetTravelerData runs, so
                                    // the result carries whatever GetATKSets returns at that
                                    // moment. An option that sets only ArtifactPrimarySets leaves
                                    // the other two properties at the defaults ArtifactBuild gives
                                    // them.
                                    ArtifactPrimarySets = TypeOfArtifact.ViridescentVenerer,
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.ViridescentVenerer,
                                    ArtifactSecondarySets = TypeOfArtifact.NoblesseOblige | ArtifactSet.GetATKSets()
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.MartialArtist,
                                    ArtifactSecondarySets = ArtifactSet.GetATKSets()
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new("ATK %",
                                    2131231727),
                                new("Energy Recharge",
                                    2131231727),
                                new("Anemo DMG",
                                    2131231725),
                                new("CRIT Rate",
                                    2131231723),
                                new("CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "Energy Recharge",
                                "Elemental Mastery",
                                "ATK"
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Skill",
                                "Elemental Burst",
                                "Normal Attack"
                            }
                        },
                        new()
                        {
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "Physical DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Aquila Favonia" },
                                new() { Weapon = "Summit Shaper" },
                                new() { Weapon = "Primordial Jade Cutter" },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Blackcliff Longsword" },
                                new() { Weapon = "The Black Sword" },
                                new() { Weapon = "Prototype Rancour" },
                                new() { Weapon = "Harbinger of Dawn" },
                                new() { Weapon = "The Flute" },
                                new() { Weapon = "Royal Longsword" },
                                new() { Weapon = "Fillet Blade" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // Unlike the first build, the fourth option here puts two sets
                                    // into ArtifactPrimarySets by OR and pairs them with
                                    // GetATKSets() as the secondary. The last option ORs three
                                    // members into ArtifactSecondarySets under a single primary
                                    // set. This build's talent order starts with Normal Attack,
                                    // the reverse of the first build, which puts Elemental Skill
                                    // first.
                                    ArtifactPrimarySets = TypeOfArtifact.PaleFlame
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.PaleFlame,
                                    ArtifactSecondarySets = TypeOfArtifact.BloodstainedChivalry
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.GladiatorsFinale
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.BloodstainedChivalry | TypeOfArtifact.PaleFlame,
                                    ArtifactSecondarySets = ArtifactSet.GetATKSets(),
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.Berserker,
                                    ArtifactSecondarySets = TypeOfArtifact.BraveHeart | TypeOfArtifact.MartialArtist |
                                                            TypeOfArtifact.ResolutionOfSojourner,
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new TextIcon("ATK %",
                                    2131231727),
                                new TextIcon("Physical DMG",
                                    2131231725),
                                new TextIcon("CRIT Rate",
                                    2131231723),
                                new TextIcon("CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "ATK",
                                "Energy Recharge"
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Normal Attack",
                                "Elemental Skill",
                                "Elemental Burst"
                            }
                        }
                    }
                },
                {
                    Element.Geo, new List<CharacterBuild>
                    {
                        new CharacterBuild
                        {
                            // First Geo build. It is written with explicit new CharacterBuild
                            // instead of target-typed new(), and both forms produce the same kind
                            // of object because the list's element type is CharacterBuild. One
                            // weapon in this list sets Refinement to 5, the only WeaponBuild in
                            // the file that does so; every other entry leaves Refinement at its
                            // default. Its sub stat list has four entries, against five or six in
                            // the Anemo builds, and since List<T> has no fixed length, any size is
                            // accepted. Its talent order puts Elemental Burst first.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Geo DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Mistsplitter Reforged" },
                                new() { Weapon = "Primordial Jade Cutter" },
                                new() { Weapon = "Summit Shaper" },
                                new() { Weapon = "Aquila Favonia" },
                                new() { Weapon = "Festering Desire", Refinement = 5 },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Harbinger of Dawn" },
                                new() { Weapon = "Amenoma Kageuchi" },
                                new() { Weapon = "Blackcliff Longsword" },
                                new() { Weapon = "The Black Sword" },
                                new() { Weapon = "The Alley Flash" },
                                new() { Weapon = "Sword of Descension" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // The first option ORs GetATKSets() with a member in the
                                    // opposite order from the Anemo build, which gives the same
                                    // value because bitwise OR is commutative. The third option
                                    // sets only ArtifactCombinations, with four sets ORed
                                    // together, and leaves both primary and secondary unset.
                                    ArtifactPrimarySets = TypeOfArtifact.ArchaicPetra,
                                    ArtifactSecondarySets = ArtifactSet.GetATKSets() | TypeOfArtifact.NoblesseOblige
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.EmblemOfSeveredFate,
                                },
                                new()
                                {
                                    ArtifactCombinations = TypeOfArtifact.BraveHeart |
                                                           TypeOfArtifact.GladiatorsFinale |
                                                           TypeOfArtifact.ResolutionOfSojourner |
                                                           TypeOfArtifact.ShimenawasReminiscence
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new TextIcon(
                                    "ATK %",
                                    2131231727),
                                new TextIcon("Geo DMG",
                                    2131231725),
                                new TextIcon(
                                    "CRIT Rate",
                                    2131231723),
                                new TextIcon(
                                    "CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "Energy Recharge",
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Burst",
                                "Elemental Skill",
                                "Normal Attack"
                            }
                        },
                        new CharacterBuild
                        {
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "Physical DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Aquila Favonia" },
                                new() { Weapon = "Summit Shaper" },
                                new() { Weapon = "Primordial Jade Cutter" },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Blackcliff Longsword" },
                                new() { Weapon = "The Black Sword" },
                                new() { Weapon = "Prototype Rancour" },
                                new() { Weapon = "Harbinger of Dawn" },
                                new() { Weapon = "The Flute" },
                                new() { Weapon = "Royal Longsword" },
                                new() { Weapon = "Fillet Blade" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // The weapon list, main stats and talent order of this Geo
                                    // physical build match the Anemo physical build entry for
                                    // entry. Its sub stats hold the same five names but swap
                                    // Energy Recharge and ATK. Each list is a separate instance,
                                    // so editing one never changes the other. The artifact options
                                    // are reordered: PaleFlame now has a two-set secondary value,
                                    // one option uses RetracingBolide alone, and a fifth option
                                    // uses ArtifactCombinations.
                                    ArtifactPrimarySets = TypeOfArtifact.PaleFlame,
                                    ArtifactSecondarySets = TypeOfArtifact.BloodstainedChivalry | TypeOfArtifact.GladiatorsFinale
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.BloodstainedChivalry | TypeOfArtifact.PaleFlame
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.GladiatorsFinale
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.RetracingBolide
                                },
                                new()
                                {
                                    ArtifactCombinations = TypeOfArtifact.BraveHeart |
                                                           TypeOfArtifact.GladiatorsFinale |
                                                           TypeOfArtifact.ResolutionOfSojourner |
                                                           TypeOfArtifact.ShimenawasReminiscence
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new TextIcon(
                                    "ATK %",
                                    2131231727),
                                new TextIcon(
                                    "Physical DMG",
                                    2131231725),
                                new TextIcon(
                                    "CRIT Rate",
                                    2131231723),
                                new TextIcon(
                                    "CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "Energy Recharge",
                                "ATK",
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Normal Attack",
                                "Elemental Skill",
                                "Elemental Burst",
                            }
                        }
                    }
                },
                {
                    Element.Electro, new List<CharacterBuild>
                    {
                        new()
                        {
                            // The only Electro build, so the Electro list holds exactly one
                            // element and index 0 is its only valid position. Its main stat list
                            // starts with Energy Recharge rather than ATK %. The integer after
                            // each label still never rises down the list: 2131231727, 2131231725,
                            // 2131231723, 2131231723. Its weapon list is the shortest in this
                            // method, with five names.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Support",

                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Favonius Sword" },
                                new() { Weapon = "Sacrificial Sword" },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Festering Desire" },
                                new() { Weapon = "Skyrider Sword" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // Two options: a single primary set with no secondary, and an
                                    // ArtifactCombinations value of three ORed sets with no
                                    // primary or secondary given.
                                    ArtifactPrimarySets = TypeOfArtifact.NoblesseOblige
                                },
                                new()
                                {
                                    ArtifactCombinations = TypeOfArtifact.EmblemOfSeveredFate |
                                                           TypeOfArtifact.Scholar |
                                                           TypeOfArtifact.TheExile
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new TextIcon(
                                    "Energy Recharge",
                                    2131231727),
                                new TextIcon(
                                    "Electro DMG",
                                    2131231725),
                                new TextIcon(
                                    "CRIT Rate",
                                    2131231723),
                                new TextIcon(
                                    "CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "Energy Recharge",
                                "ATK %",
                                "CRIT Rate",
                                "CRIT DMG",
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Burst",
                                "Elemental Skill",
                                "Normal Attack"
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Returns one build each for three characters, keyed by the string each Resource.String id
        /// resolves to. The keys are read through App.GetResources().GetString on every call, so
        /// they follow the resources' current configuration. A lookup with text taken from another
        /// configuration finds no entry and throws through the indexer. Like GetTravelerData, this
        /// method allocates everything afresh and keeps no state between calls.
        /// </summary>
        public Dictionary<string, List<CharacterBuild>> GetData()
        {
            // GetString runs once per key while the dictionary is being filled, three times in
            // all. If it throws, construction stops and no partial dictionary is returned. If two
            // ids resolved to the same text, the initializer's Add would throw ArgumentException.
            return new Dictionary<string, List<CharacterBuild>>
            {
                {
                    App.GetResources().GetString(Resource.String.character_bennett), new List<CharacterBuild>
                    {
                        new()
                        {
                            // The main stat list holds two entries with the same label, HP %,
                            // paired with different integers. As in every list, those integers
                            // never rise down the list: 2131231727, 2131231727, 2131231725,
                            // 2131231723. The sub stats include both HP % and flat HP. The nine
                            // weapons set no Refinement.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Support",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Aquila Favonia" },
                                new() { Weapon = "Mistsplitter Reforged" },
                                new() { Weapon = "Skyward Blade" },
                                new() { Weapon = "Summit Shaper" },
                                new() { Weapon = "Prototype Rancour" },
                                new() { Weapon = "The Alley Flash" },
                                new() { Weapon = "Festering Desire" },
                                new() { Weapon = "Favonius Sword" },
                                new() { Weapon = "Sacrificial Sword" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // The second option repeats NoblesseOblige inside
                                    // ArtifactCombinations alongside two other sets, so the same
                                    // set appears in both options under different properties.
                                    ArtifactPrimarySets = TypeOfArtifact.NoblesseOblige
                                },
                                new()
                                {
                                    ArtifactCombinations = TypeOfArtifact.NoblesseOblige |
                                                           TypeOfArtifact.TenacityOfTheMillelith |
                                                           TypeOfArtifact.MaidenBeloved
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new("Energy Recharge",
                                    2131231727),
                                new("HP %",
                                    2131231727),
                                new("HP %",
                                    2131231725),
                                new("Healing Bonus",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "Energy Recharge",
                                "HP %",
                                "HP",
                                "CRIT Rate"
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Burst",
                                "Elemental Skill",
                                "Normal Attack"
                            }
                        }
                    }
                },
                {
                    App.GetResources().GetString(Resource.String.character_diluc), new List<CharacterBuild>
                    {
                        new()
                        {
                            // Eight weapons. The five-entry main stat list gives Elemental Mastery
                            // the same integer as ATK %, and the sub stats list Elemental Mastery
                            // instead of Energy Recharge. The talent order starts with Elemental
                            // Skill.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Pyro DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Wolf's Gravestone" },
                                new() { Weapon = "Redhorn Stonethresher" },
                                new() { Weapon = "Serpent Spine" },
                                new() { Weapon = "Skyward Pride" },
                                new() { Weapon = "The Unforged" },
                                new() { Weapon = "Blackcliff Slasher" },
                                new() { Weapon = "Prototype Archaic" },
                                new() { Weapon = "Rainslasher" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // Three options: one primary set alone, the same primary set
                                    // with a secondary value made by ORing one member with
                                    // GetATKSets(), and two sets ORed into ArtifactPrimarySets
                                    // with no secondary.
                                    ArtifactPrimarySets = TypeOfArtifact.CrimsonWitchOfFlames
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.CrimsonWitchOfFlames,
                                    ArtifactSecondarySets = TypeOfArtifact.ShimenawasReminiscence | ArtifactSet.GetATKSets()
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.GladiatorsFinale | TypeOfArtifact.ShimenawasReminiscence
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new("ATK %",
                                    2131231727),
                                new("Elemental Mastery",
                                    2131231727),
                                new("Pyro DMG",
                                    2131231725),
                                new("CRIT Rate",
                                    2131231723),
                                new("CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "Elemental Mastery",
                                "ATK"
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Skill",
                                "Elemental Burst",
                                "Normal Attack"
                            }
                        }
                    }
                },
                {
                    App.GetResources().GetString(Resource.String.character_fischl), new List<CharacterBuild>
                    {
                        new()
                        {
                            // Nine weapons, and a four-entry main stat list with no Energy
                            // Recharge or Elemental Mastery entry. Energy Recharge still appears
                            // last among the five sub stats. The talent order starts with
                            // Elemental Skill, as in the first Anemo build.
                            Updated = new System.DateTime(2021, 12, 8),
                            CompatibleWithVersion = "2.3",
                            TypeOfBuild = "✩ Sub-DPS",
                            WeaponBuilds = new List<WeaponBuild>
                            {
                                new() { Weapon = "Skyward Harp" },
                                new() { Weapon = "Thundering Pulse" },
                                new() { Weapon = "Amos' Bow" },
                                new() { Weapon = "Elegy for the End" },
                                new() { Weapon = "The Stringless" },
                                new() { Weapon = "Alley Hunter" },
                                new() { Weapon = "Rust" },
                                new() { Weapon = "Blackcliff Warbow" },
                                new() { Weapon = "Prototype Crescent" }
                            },
                            ArtifactBuilds = new List<ArtifactBuild>
                            {
                                new()
                                {
                                    // Three options: a primary set whose secondary is GetATKSets()
                                    // alone, a single primary set, and a three-set
                                    // ArtifactCombinations value. That last value includes both
                                    // sets used as primaries in the first two options.
                                    ArtifactPrimarySets = TypeOfArtifact.ThunderingFury,
                                    ArtifactSecondarySets = ArtifactSet.GetATKSets()
                                },
                                new()
                                {
                                    ArtifactPrimarySets = TypeOfArtifact.GladiatorsFinale
                                },
                                new()
                                {
                                    ArtifactCombinations = TypeOfArtifact.GladiatorsFinale |
                                                           TypeOfArtifact.ShimenawasReminiscence |
                                                           TypeOfArtifact.ThunderingFury
                                }
                            },
                            ArtifactMainStats = new List<TextIcon>
                            {
                                new("ATK %",
                                    2131231727),
                                new("Electro DMG",
                                    2131231725),
                                new("CRIT Rate",
                                    2131231723),
                                new("CRIT DMG",
                                    2131231723),
                            },
                            ArtifactSubStats = new List<string>
                            {
                                "CRIT Rate",
                                "CRIT DMG",
                                "ATK %",
                                "ATK",
                                "Energy Recharge"
                            },
                            PriorityOfTalents = new List<string>
                            {
                                "Elemental Skill",
                                "Elemental Burst",
                                "Normal Attack"
                            }
                        }
                    }
                }
            };
        }
    }
}
