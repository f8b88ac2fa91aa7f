/*
 * Builds the in-memory catalogue of artifact sets. GetData creates a new list and appends one
 * fully initialised ArtifactSet per set through object initializers, then returns it. Each entry
 * carries display data: a name, a rarity range, a default icon plus a gallery of icons, a
 * free-text stat label, and titled bonus texts. It also carries a TypeOfArtifact enum value, and
 * the values differ from entry to entry. Nothing is stored between calls and nothing is read from
 * files or a database, so every call rebuilds the same 39 objects in the same order.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Models.Collections;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Entities
{
    /// <summary>
    /// Артефакти
    /// </summary>
    internal class ArtifactSetData
    {
        /// <summary>
        /// Takes no input and has no branches, so the result is fixed by the literals below: 39
        /// entries, never null and never empty. The list and every ArtifactSet and TitleContent in
        /// it are created anew on each call. A caller can therefore sort, filter or edit what it
        /// receives without changing what the next call returns, but each call also repeats all of
        /// these allocations.
        /// </summary>
        public List<ArtifactSet> GetData()
        {
            // Starts at the default capacity and grows with each Add. The order of the Add calls
            // below is the order callers see, because nothing sorts the list before it is
            // returned.
            List<ArtifactSet> artifactSets = new List<ArtifactSet>();

            // Entries are added in alphabetical order of Name, starting here, so the returned list
            // is already sorted by name, and a new set has to be inserted at its alphabetical
            // place to keep that. In every entry Rarity equals the largest value in Rarities (here
            // 3 for { 1, 2, 3 }), and DefaultIcon is the first element of AllIcons.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 3,
                Rarities = new int[] { 1, 2, 3 },
                Name = "Adventurer",
                DefaultIcon = Resource.Drawable.adventurer_1,
                AllIcons = new[] { Resource.Drawable.adventurer_1, Resource.Drawable.adventurer_2, Resource.Drawable.adventurer_3, Resource.Drawable.adventurer_4, Resource.Drawable.adventurer_5 },
                Stat = "HP",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // SetBonuses is ordered by piece count, smallest first. The count appears
                        // only inside the Title text, not as a numeric field of this initializer,
                        // so anything that needs the number has only this string to go on.
                        Title = "2 Piece Bonus",
                        Content = "Max HP increased by 1,000."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Opening a chest regenerates 30% Max HP Over 5 seconds."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Adventurer
            });

            // First entry of the { 4, 5 } rarity group; every entry in that group pairs those
            // Rarities with Rarity 5. Stat is free text rather than an enum, so "GEO+" can only be
            // matched against other sets by exact string, and no other entry uses it.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Archaic Petra",
                DefaultIcon = Resource.Drawable.archaic_petra_1,
                AllIcons = new[] { Resource.Drawable.archaic_petra_1, Resource.Drawable.archaic_petra_2, Resource.Drawable.archaic_petra_3, Resource.Drawable.archaic_petra_4, Resource.Drawable.archaic_petra_5 },
                Stat = "GEO+",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Content is plain prose. None of the percentages or durations in it is
                        // parsed or used in any calculation in this method; they exist only to be
                        // displayed.
                        Title = "2 Piece Bonus",
                        Content = "Geo DMG Bonus +15%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Upon obtaining an Elemental Shard created through a Crystallize Reaction, all party members gain 35% DMG Bonus for that particular element for 10 seconds. Only one form of Elemental DMG Bonus can be gained in this manner at any one time."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.ArchaicPetra
            });

            // First entry of the { 3, 4 } group with Rarity 4. The same pattern is used by Brave
            // Heart, Defender's Will, Gambler, Instructor, Martial Artist, the four Prayers sets,
            // Resolution of Sojourner, Scholar, The Exile and Tiny Miracle. Its Stat "CRIT RATE"
            // appears on no other set.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Berserker",
                DefaultIcon = Resource.Drawable.berserker_1,
                AllIcons = new[] { Resource.Drawable.berserker_1, Resource.Drawable.berserker_2, Resource.Drawable.berserker_3, Resource.Drawable.berserker_4, Resource.Drawable.berserker_5 },
                Stat = "CRIT RATE",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Two TitleContent items, the 2-piece one first and then the 4-piece one.
                        // Every set except the four Prayers sets has this shape; those carry a
                        // single 1-piece item instead.
                        Title = "2 Piece Bonus",
                        Content = "CRIT Rate +12%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When HP is below 70%, CRIT Rate increases by an additional 24%."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Berserker
            });

            // AllIcons holds five drawable identifiers whose suffixes run 1 to 5 in array order.
            // All sets except the Prayers sets use this five-icon layout, and each of those has a
            // one-element array.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Blizzard Strayer",
                DefaultIcon = Resource.Drawable.blizzard_strayer_1,
                AllIcons = new[] { Resource.Drawable.blizzard_strayer_1, Resource.Drawable.blizzard_strayer_2, Resource.Drawable.blizzard_strayer_3, Resource.Drawable.blizzard_strayer_4, Resource.Drawable.blizzard_strayer_5 },
                Stat = "CRYO+",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Follows the "<Element> DMG Bonus +15%" form also used by Archaic Petra,
                        // Crimson Witch of Flames, Heart Of Depth, Thundering Fury and Viridescent
                        // Venerer. Only the element word and the trailing full stop vary between
                        // them.
                        Title = "2 Piece Bonus",
                        Content = "Cryo DMG Bonus +15%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When a character attacks an opponent affected by Cryo, their CRIT Rate is increased by 20%. If the opponent is Frozen, CRIT Rate is increased by an additional 20%."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.BlizzardStrayer
            });

            // Stat here is "Physical DMG" with no trailing plus, while Pale Flame uses "Physical
            // DMG+". Grouping sets by exact Stat string therefore puts these two in different
            // groups.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Bloodstained Chivalry",
                DefaultIcon = Resource.Drawable.bloodstained_chivalry_1,
                AllIcons = new[] { Resource.Drawable.bloodstained_chivalry_1, Resource.Drawable.bloodstained_chivalry_2, Resource.Drawable.bloodstained_chivalry_3, Resource.Drawable.bloodstained_chivalry_4, Resource.Drawable.bloodstained_chivalry_5 },
                Stat = "Physical DMG",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Ends with a full stop, while Pale Flame's otherwise identical 2-piece
                        // text does not, so an ordinal string comparison between the two returns
                        // false.
                        Title = "2 Piece Bonus",
                        Content = "Physical DMG +25%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "After defeating an opponent, increases Charged Attack DMG by 50%, and reduces it's Stamina cost to 0 for 10 seconds."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.BloodstainedChivalry
            });

            // Stat "ATK" is shared with Gladiator's Finale, Martial Artist, Resolution of
            // Sojourner and Shimenawa's Reminiscence. It is not shared with Echoes of an Offering
            // or Vermillion Hereafter, which use "ATK+".
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Brave Heart",
                DefaultIcon = Resource.Drawable.brave_heart_1,
                AllIcons = new[] { Resource.Drawable.brave_heart_1, Resource.Drawable.brave_heart_2, Resource.Drawable.brave_heart_3, Resource.Drawable.brave_heart_4, Resource.Drawable.brave_heart_5 },
                Stat = "ATK",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Identical, trailing full stop included, to the 2-piece text of Echoes of
                        // an Offering and Vermillion Hereafter. Gladiator's Finale, Resolution of
                        // Sojourner and Shimenawa's Reminiscence carry the same words without the
                        // full stop.
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases DMG by 30% against opponents with more than 50% HP."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.BraveHeart
            });

            // Shares the Stat label "PYRO+" with Lavawalker; these are the only two entries that
            // match that exact string.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Crimson Witch of Flames",
                DefaultIcon = Resource.Drawable.crimson_witch_of_flames_1,
                AllIcons = new[] { Resource.Drawable.crimson_witch_of_flames_1, Resource.Drawable.crimson_witch_of_flames_2, Resource.Drawable.crimson_witch_of_flames_3, Resource.Drawable.crimson_witch_of_flames_4, Resource.Drawable.crimson_witch_of_flames_5 },
                Stat = "PYRO+",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece text below refers back to this 2-piece value in words only.
                        // The two strings are independent, so editing the 15% here leaves the
                        // wording of the next item unchanged.
                        Title = "2 Piece Bonus",
                        Content = "Pyro DMG Bonus +15%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases Overloaded and Burning DMG by 40%. Increases Vaporize and Melt DMG by 15%. Using an Elemental Skill increases the 2-Piece Set Bonus by 50% of its starting value for 10 seconds. Max 3 stacks."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.CrimsonWitchOfFlames
            });

            // Stat "DEF" is also used by Husk of Opulent Dreams and Lucky Dog, which sit in the {
            // 4, 5 } and { 1, 2, 3 } groups. A filter on this label alone therefore spans all
            // three rarity patterns.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Defender's Will",
                DefaultIcon = Resource.Drawable.defenders_will_1,
                AllIcons = new[] { Resource.Drawable.defenders_will_1, Resource.Drawable.defenders_will_2, Resource.Drawable.defenders_will_3, Resource.Drawable.defenders_will_4, Resource.Drawable.defenders_will_5 },
                Stat = "DEF",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Differs from Husk of Opulent Dreams' 2-piece text only by the trailing
                        // full stop.
                        Title = "2 Piece Bonus",
                        Content = "DEF +30%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "For each different element present in your own party, the wearer's Elemental RES to that corresponding element is increased by 30%."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.DefendersWill
            });

            // Uses "ATK+", a label shared only with Vermillion Hereafter, so it stays apart from
            // the plain "ATK" sets when grouped by Stat.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Echoes of an Offering",
                DefaultIcon = Resource.Drawable.echoes_of_an_offering_1,
                AllIcons = new[] { Resource.Drawable.echoes_of_an_offering_1, Resource.Drawable.echoes_of_an_offering_2, Resource.Drawable.echoes_of_an_offering_3, Resource.Drawable.echoes_of_an_offering_4, Resource.Drawable.echoes_of_an_offering_5 },
                Stat = "ATK+",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece Content below contains \n escapes, which the compiler turns
                        // into newline characters. The text breaks onto separate lines wherever it
                        // is rendered with newlines honoured, and runs together where they are
                        // not.
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When Normal Attacks hit opponents, there is a 36% chance that it will trigger Valley Rite, which will increase Normal Attack DMG by 70% of ATK.\nThis effect will be dispelled 0.05 seconds after a Normal Attack deals DMG.\nIf a Normal Attack fails to trigger Valley Rite, the odds of it triggering the next time will increase by 20%.\nThis trigger can occur once every 0.2 seconds."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.EchoesOfAnOffering
            });

            // The only entry that assigns New. Every other entry leaves it unassigned and keeps
            // whatever default ArtifactSet gives that property. Its place in the list still
            // follows the name order, not this flag.
            artifactSets.Add(new ArtifactSet
            {
                New = true,
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Emblem of Severed Fate",
                DefaultIcon = Resource.Drawable.emblem_of_severed_fate_1,
                AllIcons = new[] { Resource.Drawable.emblem_of_severed_fate_1, Resource.Drawable.emblem_of_severed_fate_2, Resource.Drawable.emblem_of_severed_fate_3, Resource.Drawable.emblem_of_severed_fate_4, Resource.Drawable.emblem_of_severed_fate_5 },
                Stat = "Energy Recharge",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent() 
                    {
                        // Character-for-character the same as the 2-piece text of Scholar and The
                        // Exile, and all three also share the Stat label "Energy Recharge".
                        Title = "2 Piece Bonus",
                        Content = "Energy Recharge +20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases Elemental Burst DMG by 25% of Energy Recharge. A maximum of 75% bonus DMG can be obtained in this way."
                    }
                },
                TypeOfArtifact = TypeOfArtifact.EmblemOfSeveredFate
            });

            // Stat "Elemental Skill" appears on no other entry, so a match on that label yields
            // only this set.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Gambler",
                DefaultIcon = Resource.Drawable.gambler_1,
                AllIcons = new[] { Resource.Drawable.gambler_1, Resource.Drawable.gambler_2, Resource.Drawable.gambler_3, Resource.Drawable.gambler_4, Resource.Drawable.gambler_5 },
                Stat = "Elemental Skill",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // From this entry on, most Content strings omit the closing full stop that
                        // the entries up to Echoes of an Offering all have. Nothing in this method
                        // normalises punctuation, so the text is shown exactly as written.
                        Title = "2 Piece Bonus",
                        Content = "Increases Elemental Skill DMG by 20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Defeating an opponent has 100% chance to remove Elemental Skill CD. Can only occur once every 15 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Gambler
            });

            // A { 4, 5 } set whose Stat is plain "ATK" without the plus.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Gladiator's Finale",
                DefaultIcon = Resource.Drawable.gladiators_finale_1,
                AllIcons = new[] { Resource.Drawable.gladiators_finale_1, Resource.Drawable.gladiators_finale_2, Resource.Drawable.gladiators_finale_3, Resource.Drawable.gladiators_finale_4, Resource.Drawable.gladiators_finale_5 },
                Stat = "ATK",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Matches the 2-piece text of Resolution of Sojourner and Shimenawa's
                        // Reminiscence exactly, whereas Brave Heart's version carries a full stop.
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "If the wielder of this artifact set uses a Sword, Claymore or Polearm, increases their Normal Attack DMG by 35%"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.GladiatorsFinale
            });

            // Name capitalises "Of", while the enum member HeartOfDepth and the heart_of_depth
            // drawables follow their own naming. Name is only the display string, so changing its
            // casing does not affect the enum value or the icons.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Heart Of Depth",
                DefaultIcon = Resource.Drawable.heart_of_depth_1,
                AllIcons = new[] { Resource.Drawable.heart_of_depth_1, Resource.Drawable.heart_of_depth_2, Resource.Drawable.heart_of_depth_3, Resource.Drawable.heart_of_depth_4, Resource.Drawable.heart_of_depth_5 },
                Stat = "HYDRO+",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Hydro form of the elemental +15% text. The 15-second duration in the
                        // 4-piece item exists only in prose.
                        Title = "2 Piece Bonus",
                        Content = "Hydro DMG Bonus +15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "After using an Elemental Skill, increases Normal Attack and Charged Attack DMG by 30% for 15 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.HeartOfDepth
            });

            // Another "DEF" set, but in the { 4, 5 } group, while Defender's Will is in { 3, 4 }.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Husk of Opulent Dreams",
                DefaultIcon = Resource.Drawable.husk_of_opulent_dreams_1,
                AllIcons = new[] { Resource.Drawable.husk_of_opulent_dreams_1, Resource.Drawable.husk_of_opulent_dreams_2, Resource.Drawable.husk_of_opulent_dreams_3, Resource.Drawable.husk_of_opulent_dreams_4, Resource.Drawable.husk_of_opulent_dreams_5 },
                Stat = "DEF",

                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece Content holds a \n\n pair, which leaves an empty line
                        // between its on-field and off-field paragraphs when shown with line
                        // breaks.
                        Title = "2 Piece Bonus",
                        Content = "DEF +30%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "A character equipped with this Artifact set will obtain the Curiosity effect in the following conditions: When on the field, the character gains 1 stack after hitting an opponent with a Geo attack, triggering a maximum of once every 0.3 seconds.\n\nWhen off the field, the character gains 1 stack every 3 seconds. Curiosity can stack up to 4 times, each providing 6% DEF and a 6% Geo DMG Bonus. When 6 seconds pass without gaining a Curiosity stack, 1 stack is lost."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.HuskOfOpulentDreams
            });

            // Shares the Stat "Elemental Mastery" and the exact 2-piece text with Wanderer's
            // Troupe, but sits in the { 3, 4 } group while Wanderer's Troupe is in { 4, 5 }.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Instructor",
                DefaultIcon = Resource.Drawable.instructor_1,
                AllIcons = new[] { Resource.Drawable.instructor_1, Resource.Drawable.instructor_2, Resource.Drawable.instructor_3, Resource.Drawable.instructor_4, Resource.Drawable.instructor_5 },
                Stat = "Elemental Mastery",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // States a flat 80 rather than a percentage. A consumer that assumes every
                        // 2-piece text is a percentage would misread this one.
                        Title = "2 Piece Bonus",
                        Content = "Increases Elemental Mastery by 80"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Upon triggering an Elemental Reaction, increases all party members' Elemental Mastery by 120 for 8 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Instructor
            });

            // Has the same bonus shape as Thundersoother: a 40% resistance at two pieces and 35%
            // more damage against affected opponents at four. The wording of the two entries
            // differs only in the element named.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Lavawalker",
                DefaultIcon = Resource.Drawable.lavawalker_1,
                AllIcons = new[] { Resource.Drawable.lavawalker_1, Resource.Drawable.lavawalker_2, Resource.Drawable.lavawalker_3, Resource.Drawable.lavawalker_4, Resource.Drawable.lavawalker_5 },
                Stat = "PYRO+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Text is the same as Thundersoother's 2-piece item apart from the element
                        // word.
                        Title = "2 Piece Bonus",
                        Content = "Pyro RES increased by 40%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases DMG against opponents affected by Pyro by 35%"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Lavawalker
            });

            // One of three entries in the { 1, 2, 3 } group with Rarity 3, alongside Adventurer
            // and Traveling Doctor.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 3,
                Rarities = new int[] { 1, 2, 3 },
                Name = "Lucky Dog",
                DefaultIcon = Resource.Drawable.lucky_dog_1,
                AllIcons = new[] { Resource.Drawable.lucky_dog_1, Resource.Drawable.lucky_dog_2, Resource.Drawable.lucky_dog_3, Resource.Drawable.lucky_dog_4, Resource.Drawable.lucky_dog_5 },
                Stat = "DEF",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Like Instructor's, this is a flat amount (100 DEF) rather than a
                        // percentage, and neither tier mentions a duration.
                        Title = "2 Piece Bonus",
                        Content = "DEF increased by 100"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Picking up Mora restores 300 HP"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.LuckyDog
            });

            // Stat "Healing" is shared with Ocean Hued Clam and Traveling Doctor, which span two
            // rarity groups.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Maiden Beloved",
                DefaultIcon = Resource.Drawable.maiden_beloved_1,
                AllIcons = new[] { Resource.Drawable.maiden_beloved_1, Resource.Drawable.maiden_beloved_2, Resource.Drawable.maiden_beloved_3, Resource.Drawable.maiden_beloved_4, Resource.Drawable.maiden_beloved_5 },
                Stat = "Healing",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Worded differently from Ocean Hued Clam's "Healing Bonus +15%" even
                        // though the percentage is the same, so matching on text would not pair
                        // the two.
                        Title = "2 Piece Bonus",
                        Content = "Character Healing Effectiveness +15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Using an Elemental Skill or Burst increases healing received by all party members by 20% for 10 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.MaidenBeloved
            });

            // A { 3, 4 } set carrying the plain "ATK" label.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Martial Artist",
                DefaultIcon = Resource.Drawable.martial_artist_1,
                AllIcons = new[] { Resource.Drawable.martial_artist_1, Resource.Drawable.martial_artist_2, Resource.Drawable.martial_artist_3, Resource.Drawable.martial_artist_4, Resource.Drawable.martial_artist_5 },
                Stat = "ATK",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Both tiers name Normal and Charged Attack DMG. They are kept as separate
                        // TitleContent items so that the 15% and 25% values appear under their own
                        // titles.
                        Title = "2 Piece Bonus",
                        Content = "Increases Normal Attack and Charged Attack DMG by 15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "After using Elemental Skill, increases Normal Attack and Charged Attack DMG by 25% for 8 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.MartialArtist
            });

            // Stat "Elemental Burst" is unique to this set. Its icon constants use the
            // nobblesse_oblige prefix, which is the text to search for among the drawables rather
            // than the Name string.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Noblesse Oblige",
                DefaultIcon = Resource.Drawable.nobblesse_oblige_1,
                AllIcons = new[] { Resource.Drawable.nobblesse_oblige_1, Resource.Drawable.nobblesse_oblige_2, Resource.Drawable.nobblesse_oblige_3, Resource.Drawable.nobblesse_oblige_4, Resource.Drawable.nobblesse_oblige_5 },
                Stat = "Elemental Burst",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece text says the effect cannot stack, as The Exile's does.
                        // Nothing in this method enforces that; the limit is descriptive.
                        Title = "2 Piece Bonus",
                        Content = "Elemental Burst DMG +20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Using an Elemental Burst increases all party members' ATK by 20% for 12 seconds. This effect cannot stack"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.NoblesseOblige
            });

            // The drawables use the oceanhued_clam prefix, Name is "Ocean Hued Clam", and the enum
            // value is OceanHuedClam. Each of the three has to be looked up by its own spelling.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Ocean Hued Clam",
                DefaultIcon = Resource.Drawable.oceanhued_clam_1,
                AllIcons = new[] { Resource.Drawable.oceanhued_clam_1, Resource.Drawable.oceanhued_clam_2, Resource.Drawable.oceanhued_clam_3, Resource.Drawable.oceanhued_clam_4, Resource.Drawable.oceanhued_clam_5 },
                Stat = "Healing",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece Content is the longest string here and uses \n\n to split it
                        // into four paragraphs. Keeping those escapes intact preserves the
                        // paragraph breaks when the text is edited.
                        Title = "2 Piece Bonus",
                        Content = "Healing Bonus +15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When the character equipping this artifact set heals a character in the party, a Sea-Dyed Foam will appear for 3 seconds, accumulating the amount of HP recovered from healing (including overflow healing). At the end of the duration, the Sea-Dyed Foam will explode, dealing DMG to nearby opponents based on 90% of the accumulated healing.\n\n(This DMG is calculated similarly to Reactions such as Electro-Charged, and Superconduct, but it is not affected by Elemental Mastery, Character Levels, or Reaction DMG Bonuses).\n\nOnly one Sea-Dyed Foam can be produced every 3.5 seconds. Each Sea-Dyed Foam can accumulate up to 30,000 HP (including overflow healing). There can be no more than one Sea-Dyed Foam active at any given time.\n\nThis effect can still be triggered even when the character who is using this artifact set is not on the field."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.OceanHuedClam
            });

            // A { 4, 5 } set carrying the "Physical DMG+" label. The blank line after AllIcons is
            // layout only and changes nothing in the initializer.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Pale Flame",
                DefaultIcon = Resource.Drawable.pale_flame_1,
                AllIcons = new[] { Resource.Drawable.pale_flame_1, Resource.Drawable.pale_flame_2, Resource.Drawable.pale_flame_3, Resource.Drawable.pale_flame_4, Resource.Drawable.pale_flame_5 },

                Stat = "Physical DMG+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece text speaks of raising the 2-set effect. The two strings are
                        // stored separately and nothing ties their numbers together.
                        Title = "2 Piece Bonus",
                        Content = "Physical DMG +25%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When an Elemental Skill hits an opponent, ATK is increased by 9% for 7 seconds. This effect stacks up to 2 times and can be triggered once every 0.3 seconds. Once 2 stacks are reached, the 2 - set effect is increased by 100%."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.PaleFlame
            });

            // First of four sets that break the common shape: AllIcons holds one identifier
            // instead of five, and DefaultIcon is that single element. Code that indexes AllIcons
            // past 0 would throw IndexOutOfRangeException for these entries.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Prayers for Destiny",
                DefaultIcon = Resource.Drawable.prayers_for_destiny_1,
                AllIcons = new[] { Resource.Drawable.prayers_for_destiny_1 },
                Stat = "HYDRO RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // SetBonuses has a single item titled "1 Piece Bonus", so its Count is 1
                        // rather than 2. Reading index 1 of this list would throw
                        // ArgumentOutOfRangeException.
                        Title = "1 Piece Bonus",
                        Content = "Affected by Hydro for 40% less time"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.PrayersForDestiny
            });

            // Same one-icon, one-bonus shape as Prayers for Destiny, with Stat "PYRO RES".
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Prayers for Illumination",
                DefaultIcon = Resource.Drawable.prayers_for_illumination_1,
                AllIcons = new[] { Resource.Drawable.prayers_for_illumination_1 },
                Stat = "PYRO RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Differs from the other Prayers texts only in the element name; all four
                        // share the 40% figure.
                        Title = "1 Piece Bonus",
                        Content = "Affected by Pyro for 40% less time"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.PrayersForIllumination
            });

            // Stat "ELECTRO RES" is the same exact string as Thundersoother's, although this set
            // is in { 3, 4 } and that one in { 4, 5 }.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Prayers for Wisdom",
                DefaultIcon = Resource.Drawable.prayers_for_wisdom_1,
                AllIcons = new[] { Resource.Drawable.prayers_for_wisdom_1 },
                Stat = "ELECTRO RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Electro form of the single 1-piece bonus. As with the other Prayers
                        // sets, there is no 2-piece or 4-piece item.
                        Title = "1 Piece Bonus",
                        Content = "Affected by Electro for 40% less time"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.PrayersForWisdom
            });

            // Last of the four single-icon Prayers sets. Its Name begins "Prayers to" rather than
            // "Prayers for", and since "to" sorts after "for" it correctly follows the other
            // three.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Prayers to Springtime",
                DefaultIcon = Resource.Drawable.prayers_to_springtime_1,
                AllIcons = new[] { Resource.Drawable.prayers_to_springtime_1 },
                Stat = "CRYO RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Cryo form of the 1-piece text. Across the four Prayers entries the
                        // elements are Hydro, Pyro, Electro and Cryo.
                        Title = "1 Piece Bonus",
                        Content = "Affected by Cryo for 40% less time"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.PrayersToSpringtime
            });

            // Returns to the usual five-icon, two-bonus shape, in the { 3, 4 } group with Stat
            // "ATK".
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Resolution of Sojourner",
                DefaultIcon = Resource.Drawable.resolution_of_sojourner_1,
                AllIcons = new[] { Resource.Drawable.resolution_of_sojourner_1, Resource.Drawable.resolution_of_sojourner_2, Resource.Drawable.resolution_of_sojourner_3, Resource.Drawable.resolution_of_sojourner_4, Resource.Drawable.resolution_of_sojourner_5 },
                Stat = "ATK",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Same text as the 2-piece items of Gladiator's Finale and Shimenawa's
                        // Reminiscence.
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases Charged Attack CRIT Rate by 30%"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.ResolutionOfSojourner
            });

            // Stat "SHIELD+" appears only here, even though Tenacity of the Millelith's 4-piece
            // text also mentions Shield Strength.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Retracing Bolide",
                DefaultIcon = Resource.Drawable.retracing_bolide_1,
                AllIcons = new[] { Resource.Drawable.retracing_bolide_1, Resource.Drawable.retracing_bolide_2, Resource.Drawable.retracing_bolide_3, Resource.Drawable.retracing_bolide_4, Resource.Drawable.retracing_bolide_5 },
                Stat = "SHIELD+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Normal and Charged Attack are named together in the 4-piece text, as in
                        // Heart Of Depth. Any comparison of these effects between sets depends on
                        // reading the prose.
                        Title = "2 Piece Bonus",
                        Content = "Increases Shield Strength by 35%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "While protected by a shield, gain an additional 40% Normal and Charged Attack DMG"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.RetracingBolide
            });

            // A { 3, 4 } set. Its 4-piece effect is limited to bow and catalyst users only in the
            // text, because the entry has no field for weapon type.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Scholar",
                DefaultIcon = Resource.Drawable.scholar_1,
                AllIcons = new[] { Resource.Drawable.scholar_1, Resource.Drawable.scholar_2, Resource.Drawable.scholar_3, Resource.Drawable.scholar_4, Resource.Drawable.scholar_5 },
                Stat = "Energy Recharge",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Identical to The Exile's 2-piece text below.
                        Title = "2 Piece Bonus",
                        Content = "Energy Recharge +20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Gaining Elemental Particles or Orbs gives 3 Energy to all party members who have a bow or a catalyst equipped. Can only occur once every 3 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Scholar
            });

            // A five-star set carrying plain "ATK", the last entry with that exact label in list
            // order.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Shimenawa's Reminiscence",
                DefaultIcon = Resource.Drawable.shimenawas_reminiscence_1,
                AllIcons = new[] { Resource.Drawable.shimenawas_reminiscence_1, Resource.Drawable.shimenawas_reminiscence_2, Resource.Drawable.shimenawas_reminiscence_3, Resource.Drawable.shimenawas_reminiscence_4, Resource.Drawable.shimenawas_reminiscence_5 },
                Stat = "ATK",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The " / " sequences in the 4-piece text are literal slash characters
                        // between attack types, not line breaks.
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When casting an Elemental Skill, if the character has 15 or more Energy, they lose 15 Energy and Normal / Charged / Plunging Attack DMG is increased by 50% for 10 seconds."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.ShimenawasReminiscence
            });

            // Stat "HP+" and Adventurer's "HP" are different strings, so the two sets land in
            // separate groups when grouped by label.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Tenacity of the Millelith",
                DefaultIcon = Resource.Drawable.tenacity_of_the_millelith_1,
                AllIcons = new[] { Resource.Drawable.tenacity_of_the_millelith_1, Resource.Drawable.tenacity_of_the_millelith_2, Resource.Drawable.tenacity_of_the_millelith_3, Resource.Drawable.tenacity_of_the_millelith_4, Resource.Drawable.tenacity_of_the_millelith_5 },
                Stat = "HP+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // A percentage HP bonus, whereas Adventurer's 2-piece bonus is a flat
                        // 1,000. The comma in that "1,000" is part of the display text, not a list
                        // separator.
                        Title = "2 Piece Bonus",
                        Content = "HP +20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "When an Elemental Skill hits an opponent, the ATK of all nearby party members is increased by 20% and their Shield Strength is increased by 30% for 3 seconds. This effect can be triggered once every 0.5 seconds. This effect can still be triggered even when the character who is using this artifact set is not on the field."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.TenacityOfTheMillelith
            });

            // Name keeps its leading "The", so the set sorts under T, between Tenacity of the
            // Millelith and Thundering Fury.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "The Exile",
                DefaultIcon = Resource.Drawable.the_exile_1,
                AllIcons = new[] { Resource.Drawable.the_exile_1, Resource.Drawable.the_exile_2, Resource.Drawable.the_exile_3, Resource.Drawable.the_exile_4, Resource.Drawable.the_exile_5 },
                Stat = "Energy Recharge",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // The 4-piece text excludes the wearer from the Energy regeneration. Like
                        // all Content, it is stored and shown exactly as written.
                        Title = "2 Piece Bonus",
                        Content = "Energy Recharge +20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Using an Elemental Burst regenerates 2 Energy for all party members (excluding the wearer) every 2 seconds for 6 seconds. This effect cannot stack"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.TheExile
            });

            // Stat "ELECTRO+" is unique to this set; the other two Electro-related entries use
            // "ELECTRO RES".
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Thundering Fury",
                DefaultIcon = Resource.Drawable.thundering_fury_1,
                AllIcons = new[] { Resource.Drawable.thundering_fury_1, Resource.Drawable.thundering_fury_2, Resource.Drawable.thundering_fury_3, Resource.Drawable.thundering_fury_4, Resource.Drawable.thundering_fury_5 },
                Stat = "ELECTRO+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Electro form of the elemental +15% 2-piece text.
                        Title = "2 Piece Bonus",
                        Content = "Electro DMG Bonus +15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases damage caused by Overloaded, Electro-Charged and Superconduct by 40%. Triggering such effects decreases Elemental Skill CD by 1 second. Can only occur once every 0.8 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.ThunderingFury
            });

            // DefaultIcon is thundersoother_2, and AllIcons starts with that same identifier, so
            // the default is still the first gallery image even though no _1 constant is used. The
            // array order, not the numeric suffix, decides each icon's position: here the suffixes
            // run 2, 3, 6, 4, 5.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Thundersoother",
                DefaultIcon = Resource.Drawable.thundersoother_2,
                AllIcons = new[] { Resource.Drawable.thundersoother_2, Resource.Drawable.thundersoother_3, Resource.Drawable.thundersoother_6, Resource.Drawable.thundersoother_4, Resource.Drawable.thundersoother_5 },
                Stat = "ELECTRO RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        Title = "2 Piece Bonus",
                        Content = "Electro RES increased by 40%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases DMG against opponents affected by Electro by 35%"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.Thundersoother
            });

            // Stat "RES" is the shortest label and is shared with no other set.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 4,
                Rarities = new int[] { 3, 4 },
                Name = "Tiny Miracle",
                DefaultIcon = Resource.Drawable.tiny_miracle_1,
                AllIcons = new[] { Resource.Drawable.tiny_miracle_1, Resource.Drawable.tiny_miracle_2, Resource.Drawable.tiny_miracle_3, Resource.Drawable.tiny_miracle_4, Resource.Drawable.tiny_miracle_5 },
                Stat = "RES",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Both tiers are resistance effects. The 10-second cooldown of the 4-piece
                        // item exists only in the text.
                        Title = "2 Piece Bonus",
                        Content = "All Elemental RES increased by 20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Incoming elemental DMG increases corresponding Elemental RES by 30% for 10 seconds. Can only occur once every 10 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.TinyMiracle
            });

            // Third and last { 1, 2, 3 } entry, with Stat "Healing" like Maiden Beloved and Ocean
            // Hued Clam.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 3,
                Rarities = new int[] { 1, 2, 3 },
                Name = "Traveling Doctor",
                DefaultIcon = Resource.Drawable.traveling_doctor_1,
                AllIcons = new[] { Resource.Drawable.traveling_doctor_1, Resource.Drawable.traveling_doctor_2, Resource.Drawable.traveling_doctor_3, Resource.Drawable.traveling_doctor_4, Resource.Drawable.traveling_doctor_5 },
                Stat = "Healing",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        Title = "2 Piece Bonus",
                        Content = "Increases incoming healing by 20%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Using Elemental Burst restores 20% HP"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.TravelingDoctor
            });

            // A five-star set carrying "ATK+", the same label as Echoes of an Offering, with which
            // it also shares its exact 2-piece text.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Vermillion Hereafter",
                DefaultIcon = Resource.Drawable.vermillion_hereafter_1,
                AllIcons = new[] { Resource.Drawable.vermillion_hereafter_1, Resource.Drawable.vermillion_hereafter_2, Resource.Drawable.vermillion_hereafter_3, Resource.Drawable.vermillion_hereafter_4, Resource.Drawable.vermillion_hereafter_5 },
                Stat = "ATK+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        Title = "2 Piece Bonus",
                        Content = "ATK +18%."
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "After using an Elemental Burst. this character will gain the Nascent Light effect, increasing their ATK by 8% for 16 seconds. When the character's HP decreases, their ATK will further increase by 10%. This increase can occur this way maximum of 4 times. This effect can be triggered once every 0.8 seconds. Nascent Light will be dispelled when the character leaves the field. If an Elemental Burst is used again during the duration of Nascent Light, the original Nascent Light will be dispelled."
                    }
                },

                TypeOfArtifact = TypeOfArtifact.VermillionHereafter
            });

            // Stat "ANEMO+" is unique to this set. It is the last of the elemental plus labels,
            // which are GEO, CRYO, PYRO (twice), HYDRO, ELECTRO and ANEMO.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Viridescent Venerer",
                DefaultIcon = Resource.Drawable.viridescent_venerer_1,
                AllIcons = new[] { Resource.Drawable.viridescent_venerer_1, Resource.Drawable.viridescent_venerer_2, Resource.Drawable.viridescent_venerer_3, Resource.Drawable.viridescent_venerer_4, Resource.Drawable.viridescent_venerer_5 },
                Stat = "ANEMO+",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Anemo form of the elemental +15% 2-piece text.
                        Title = "2 Piece Bonus",
                        Content = "Anemo DMG Bonus +15%"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases Swirl DMG by 60%. Decreases opponent's Elemental RES to the element infused in the Swirl by 40% for 10 seconds"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.ViridescentVenerer
            });

            // Last entry in name order. A set whose name sorts after this one belongs between here
            // and the return statement.
            artifactSets.Add(new ArtifactSet
            {
                Rarity = 5,
                Rarities = new int[] { 4, 5 },
                Name = "Wanderer's Troupe",
                DefaultIcon = Resource.Drawable.wanderers_troupe_1,
                AllIcons = new[] { Resource.Drawable.wanderers_troupe_1, Resource.Drawable.wanderers_troupe_2, Resource.Drawable.wanderers_troupe_3, Resource.Drawable.wanderers_troupe_4, Resource.Drawable.wanderers_troupe_5 },
                Stat = "Elemental Mastery",
                SetBonuses = new List<TitleContent>
                {
                    new TitleContent()
                    {
                        // Identical to Instructor's 2-piece text.
                        Title = "2 Piece Bonus",
                        Content = "Increases Elemental Mastery by 80"
                    },
                    new TitleContent()
                    {
                        Title = "4 Piece Bonus",
                        Content = "Increases Charged Attack DMG by 35% if the character uses a Catalyst or Bow"
                    }
                },

                TypeOfArtifact = TypeOfArtifact.WanderersTroupe
            });

            // Returns the list itself rather than a copy or a read-only wrapper. The caller holds
            // the only reference to it and can change it freely.
            return artifactSets;
        }
    }
}
