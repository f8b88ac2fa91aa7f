/*
 * Builds the fixed table of domain challenges. GetData returns a dictionary keyed by domain name,
 * and each value lists that domain's levels in ascending order with their required Adventure Rank
 * and party level. Each domain region first defines one ley line disorder list and one list of
 * three enemy waves. It then reuses those same list instances for every level of that domain, and
 * all levels of all domains share one objectives list. Nothing is cached: each call rebuilds the
 * whole table, and Dictionary.Add throws if a domain name repeats.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Challenges;
using System.Collections.Generic;

namespace GenshinAssistant.AppDatabase.Challenges
{
    partial class DomainChallengeData 
    {
        #region Constructors

        /// <summary>
        /// Sets nothing up. The class holds no state, so every instance returns the same table from
        /// GetData.
        /// </summary>
        public DomainChallengeData()
        {

        }

        #endregion

        /// <summary>
        /// Builds and returns a new dictionary of 16 domains holding 68 challenge levels in total.
        /// Entries are added in the region order below, but Dictionary enumeration order is not
        /// guaranteed, so lookups should go by name.
        /// </summary>
        public Dictionary<string, List<DomainChallenge>> GetData()
        {
            // Keys use the default case-sensitive string comparison, so "forsaken rift" would not
            // find "Forsaken Rift".
            var data = new Dictionary<string, List<DomainChallenge>>();
            // One list instance is assigned to every challenge of every domain. Adding an
            // objective to it changes all 68 levels at once.
            var objectives = new List<string> { "Defeat all opponents" };
            #region [Forsaken Rift]
            // Shared by all four Forsaken Rift levels. Each domain builds its own disorder list,
            // even when its text matches another domain's.
            var forsakenRiftDisorders = new List<string>
            {
                "Pyro and Electro DMG dealt by characters is increased by 50%."
            };
            // Three waves listed in the order they are fought. The first holds 3 Hydro Slimes plus
            // 1 Large Hydro Slime, 4 enemies in all.
            var forsakenRiftWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Hydro Slime", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Large Hydro Slime", Element = Element.Hydro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Cryo Slime", Element = Element.Cryo },
                    new() { Amount = 1, Enemy = "Large Cryo Slime", Element = Element.Cryo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydro Samachurl", Element = Element.Hydro },
                    new() { Amount = 2, Enemy = "Ice Shield Hilichurl Guard", Element = Element.Cryo }
                }}
            };
            data.Add("Forsaken Rift", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = forsakenRiftDisorders, Objectives = objectives, Waves = forsakenRiftWaves },
                new() { Level = "II", AdventureRank = 28, PartyLevel = 36, LeyLineDisorders = forsakenRiftDisorders, Objectives = objectives, Waves = forsakenRiftWaves },
                new() { Level = "III", AdventureRank = 36, PartyLevel = 59, LeyLineDisorders = forsakenRiftDisorders, Objectives = objectives, Waves = forsakenRiftWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 80, LeyLineDisorders = forsakenRiftDisorders, Objectives = objectives, Waves = forsakenRiftWaves }
            });
            #endregion
            #region [Taishan Mansion]
            // Three elements are named in one sentence, stored as a single string rather than one
            // entry per element.
            var taishanMansionDisorders = new List<string>
            {
                "Hydro, Cryo and Electro DMG dealt by characters is increased by 50%."
            };
            // The second wave mixes 2 Pyro Hilichurl Shooters with 2 Hilichurl Fighters. The
            // fighters set no Element, so that property keeps the enum's default value.
            var taishanMansionWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Pyro Slime", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Large Pyro Slime", Element = Element.Pyro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Pyro Hilichurl Shooter", Element = Element.Pyro },
                    new() { Amount = 2, Enemy = "Hilichurl Fighter" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Blazing Axe Mitachurl", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Pyro Abyss Mage", Element = Element.Pyro }
                }}
            };
            // Uses the same four rank and party level pairs as Forsaken Rift, and every level
            // points at the same disorder and wave lists.
            data.Add("Taishan Mansion", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = taishanMansionDisorders, Objectives = objectives, Waves = taishanMansionWaves },
                new() { Level = "II", AdventureRank = 28, PartyLevel = 36, LeyLineDisorders = taishanMansionDisorders, Objectives = objectives, Waves = taishanMansionWaves },
                new() { Level = "III", AdventureRank = 36, PartyLevel = 59, LeyLineDisorders = taishanMansionDisorders, Objectives = objectives, Waves = taishanMansionWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 80, LeyLineDisorders = taishanMansionDisorders, Objectives = objectives, Waves = taishanMansionWaves }
            });
            #endregion
            #region [Violet Court]
            // Same text as the Domain of Guyun disorder further down, but a separate list, so
            // editing one leaves the other unchanged.
            var violetCourtDisorders = new List<string>
            {
                "Electro DMG dealt by characters is increased by 50%."
            };
            // The Nobushi entries carry no Element. The second wave pairs one Hydro gunner with
            // one Cryo gunner.
            var violetCourtWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Nobushi: Jintouban" },
                    new() { Amount = 1, Enemy = "Nobushi: Hitsukeban" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydrogunner Legionnaire", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Cryogunner Legionnaire", Element = Element.Cryo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Kairagi: Fiery Might", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Nobushi: Kikouban" }
                }}
            };
            // Four levels on the 16/15 to 45/80 progression used by the first three domains.
            data.Add("Violet Court", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = violetCourtDisorders, Objectives = objectives, Waves = violetCourtWaves },
                new() { Level = "II", AdventureRank = 28, PartyLevel = 36, LeyLineDisorders = violetCourtDisorders, Objectives = objectives, Waves = violetCourtWaves },
                new() { Level = "III", AdventureRank = 36, PartyLevel = 59, LeyLineDisorders = violetCourtDisorders, Objectives = objectives, Waves = violetCourtWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 80, LeyLineDisorders = violetCourtDisorders, Objectives = objectives, Waves = violetCourtWaves }
            });
            #endregion
            #region [Cecilia Garden]
            // This disorder describes an effect applied to opponents, not a damage bonus for
            // characters.
            var ceciliaGardenDisorders = new List<string>
            {
                "Opponents are affected by Hydro at regular intervals."
            };
            // The third wave is a lone Hydro Abyss Mage, so its Waves list has one entry instead
            // of two.
            var ceciliaGardenWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Hydro Slime", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Large Hydro Slime", Element = Element.Hydro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydro Samachurl", Element = Element.Hydro },
                    new() { Amount = 2, Enemy = "Hilichurl Fighter" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydro Abyss Mage", Element = Element.Hydro }
                }}
            };
            // A lower rank curve than the first three domains: Adventure Rank 16, 21, 30, 40 with
            // party levels 15, 36, 59, 80. Lianshan Formula and Court of Flowing Sand use the same
            // pairs.
            data.Add("Cecilia Garden", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = ceciliaGardenDisorders, Objectives = objectives, Waves = ceciliaGardenWaves },
                new() { Level = "II", AdventureRank = 21, PartyLevel = 36, LeyLineDisorders = ceciliaGardenDisorders, Objectives = objectives, Waves = ceciliaGardenWaves },
                new() { Level = "III", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = ceciliaGardenDisorders, Objectives = objectives, Waves = ceciliaGardenWaves },
                new() { Level = "IV", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = ceciliaGardenDisorders, Objectives = objectives, Waves = ceciliaGardenWaves }
            });
            #endregion
            #region [Hidden Palace of Lianshan Formula]
            // Same sentence as Midsummer Courtyard's disorder, kept in its own list.
            var lianshanFormulaDisorders = new List<string>
            {
                "Lightning strikes the battlefield at regular intervals, dealing Electro DMG."
            };
            // Matches Midsummer Courtyard's waves entry for entry. The two lists are built
            // separately and share no objects.
            var lianshanFormulaWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Electro Slime", Element = Element.Electro },
                    new() { Amount = 1, Enemy = "Large Electro Slime", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Electro Samachurl", Element = Element.Electro },
                    new() { Amount = 2, Enemy = "Electro Hilichurl Shooter", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Electro Abyss Mage", Element = Element.Electro }
                }}
            };
            // Follows Cecilia Garden's curve. For example, level II requires Adventure Rank 21 and
            // party level 36.
            data.Add("Hidden Palace of Lianshan Formula", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = lianshanFormulaDisorders, Objectives = objectives, Waves = lianshanFormulaWaves },
                new() { Level = "II", AdventureRank = 21, PartyLevel = 36, LeyLineDisorders = lianshanFormulaDisorders, Objectives = objectives, Waves = lianshanFormulaWaves },
                new() { Level = "III", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = lianshanFormulaDisorders, Objectives = objectives, Waves = lianshanFormulaWaves },
                new() { Level = "IV", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = lianshanFormulaDisorders, Objectives = objectives, Waves = lianshanFormulaWaves }
            });
            #endregion
            #region [Court of Flowing Sand]
            // The same shield text is used for Clear Pool and Mountain Cavern and for Ridge Watch,
            // each in its own list.
            var courtOfFlowingSandDisorders = new List<string>
            {
                "Shield Strength is increased by 35%."
            };
            // Mixes Nobushi without an Element and Pyro enemies. The final wave is a single
            // Kairagi: Fiery Might.
            var courtOfFlowingSandWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Nobushi: Jintouban" },
                    new() { Amount = 1, Enemy = "Pyro Hilichurl Shooter", Element = Element.Pyro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Pyroslinger Bracer", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Nobushi: Hitsukeban" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Kairagi: Fiery Might", Element = Element.Pyro }
                }}
            };
            // Four levels on the 16, 21, 30, 40 rank curve with party levels 15, 36, 59, 80.
            data.Add("Court of Flowing Sand", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 15, LeyLineDisorders = courtOfFlowingSandDisorders, Objectives = objectives, Waves = courtOfFlowingSandWaves },
                new() { Level = "II", AdventureRank = 21, PartyLevel = 36, LeyLineDisorders = courtOfFlowingSandDisorders, Objectives = objectives, Waves = courtOfFlowingSandWaves },
                new() { Level = "III", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = courtOfFlowingSandDisorders, Objectives = objectives, Waves = courtOfFlowingSandWaves },
                new() { Level = "IV", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = courtOfFlowingSandDisorders, Objectives = objectives, Waves = courtOfFlowingSandWaves }
            });
            #endregion
            #region [Domain of Guyun]
            // Identical in wording to Violet Court's disorder, which is a separate instance.
            var domainOfGuyunDisorders = new List<string>
            {
                "Electro DMG dealt by characters is increased by 50%."
            };
            // Opens with 3 plain Hilichurls and 1 Wooden Shield Hilichurl Guard, none with an
            // Element set, then moves to Geo enemies in the later two waves.
            var domainOfGuyunWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Hilichurl" },
                    new() { Amount = 1, Enemy = "Wooden Shield Hilichurl Guard" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Geo Samachurl", Element = Element.Geo },
                    new() { Amount = 2, Enemy = "Rock Shield Hilichurl Guard", Element = Element.Geo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Rock Shieldwall Mitachurl", Element = Element.Geo }
                }}
            };
            // The first of two six-level domains. Ranks go 16, 25, 30, 35, 40, 45 with party
            // levels 30, 44, 59, 70, 80, 90, so level VI sits at rank 45 and party level 90.
            data.Add("Domain of Guyun", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 30, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves },
                new() { Level = "II", AdventureRank = 25, PartyLevel = 44, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves },
                new() { Level = "III", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves },
                new() { Level = "IV", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves },
                new() { Level = "V", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves },
                new() { Level = "VI", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = domainOfGuyunDisorders, Objectives = objectives, Waves = domainOfGuyunWaves }
            });
            #endregion
            #region [Midsummer Courtyard]
            // Same wording as the Lianshan Formula disorder, in a separate list.
            var midsummerCourtyardDisorders = new List<string>
            {
                "Lightning strikes the battlefield at regular intervals, dealing Electro DMG."
            };
            // Three Electro waves: 4 slimes, then 1 Samachurl with 2 shooters, then one Electro
            // Abyss Mage.
            var midsummerCourtyardWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Electro Slime", Element = Element.Electro },
                    new() { Amount = 1, Enemy = "Large Electro Slime", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Electro Samachurl", Element = Element.Electro },
                    new() { Amount = 2, Enemy = "Electro Hilichurl Shooter", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Electro Abyss Mage", Element = Element.Electro }
                }}
            };
            data.Add("Midsummer Courtyard", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 16, PartyLevel = 30, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves },
                new() { Level = "II", AdventureRank = 25, PartyLevel = 44, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves },
                new() { Level = "III", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves },
                new() { Level = "IV", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves },
                new() { Level = "V", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves },
                new() { Level = "VI", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = midsummerCourtyardDisorders, Objectives = objectives, Waves = midsummerCourtyardWaves }
            });
            #endregion
            #region [Valley of Remembrance]
            // Describes periodic environmental Anemo damage rather than a stat change.
            var valleyOfRemembranceDisorders = new List<string>
            {
                "Strong winds blow across the battlefield at regular intervals, dealing Anemo DMG."
            };
            // The second wave pairs 1 Anemo Samachurl with 3 Hilichurls, 4 enemies. The third
            // brings 2 Anemo Specters and 1 Hilichurl Berserker.
            var valleyOfRemembranceWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Anemo Slime", Element = Element.Anemo },
                    new() { Amount = 1, Enemy = "Large Anemo Slime", Element = Element.Anemo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Anemo Samachurl", Element = Element.Anemo },
                    new() { Amount = 3, Enemy = "Hilichurl" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Anemo Specter", Element = Element.Anemo },
                    new() { Amount = 1, Enemy = "Hilichurl Berserker" }
                }}
            };
            // Five levels that start at rank 25 and party level 44, then follow the upper part of
            // the Guyun curve up to 45 and 90.
            data.Add("Valley of Remembrance", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 25, PartyLevel = 44, LeyLineDisorders = valleyOfRemembranceDisorders, Objectives = objectives, Waves = valleyOfRemembranceWaves },
                new() { Level = "II", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = valleyOfRemembranceDisorders, Objectives = objectives, Waves = valleyOfRemembranceWaves },
                new() { Level = "III", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = valleyOfRemembranceDisorders, Objectives = objectives, Waves = valleyOfRemembranceWaves },
                new() { Level = "IV", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = valleyOfRemembranceDisorders, Objectives = objectives, Waves = valleyOfRemembranceWaves },
                new() { Level = "V", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = valleyOfRemembranceDisorders, Objectives = objectives, Waves = valleyOfRemembranceWaves }
            });
            #endregion
            #region [Hidden Palace of Zhou Formula]
            // Describes a hazard on the ground that damages characters.
            var zhouFormulaDisorders = new List<string>
            {
                "Burning ground deals Pyro DMG to characters standing on it."
            };
            // All six entries carry Element.Pyro. The last wave pairs a Pyro Abyss Mage with a
            // Fatui Pyro Agent.
            var zhouFormulaWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Pyro Slime", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Large Pyro Slime", Element = Element.Pyro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Pyro Hilichurl Shooter", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Blazing Axe Mitachurl", Element = Element.Pyro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Pyro Abyss Mage", Element = Element.Pyro },
                    new() { Amount = 1, Enemy = "Fatui Pyro Agent", Element = Element.Pyro }
                }}
            };
            // Four levels from rank 30 and party level 59 up to 45 and 90. Peak of Vindagnyr,
            // Ridge Watch, Momiji-Dyed Court, Slumbering Court and The Lost Valley reuse this
            // curve.
            data.Add("Hidden Palace of Zhou Formula", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = zhouFormulaDisorders, Objectives = objectives, Waves = zhouFormulaWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = zhouFormulaDisorders, Objectives = objectives, Waves = zhouFormulaWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = zhouFormulaDisorders, Objectives = objectives, Waves = zhouFormulaWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = zhouFormulaDisorders, Objectives = objectives, Waves = zhouFormulaWaves }
            });
            #endregion
            #region [Clear Pool and Mountain Cavern]
            // Same text as Court of Flowing Sand and Ridge Watch, held in its own list.
            var clearPoolDisorders = new List<string>
            {
                "Shield Strength is increased by 35%."
            };
            // The first wave has three Wave entries, 1 + 1 + 2 = 4 Treasure Hoarders, and only the
            // Potioneer sets an Element.
            var clearPoolWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Treasure Hoarder Hydro Potioneer", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Treasure Hoarder Crusher" },
                    new() { Amount = 2, Enemy = "Treasure Hoarder Marksman" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydro Samachurl", Element = Element.Hydro },
                    new() { Amount = 3, Enemy = "Hydro Slime", Element = Element.Hydro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydro Abyss Mage", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Large Hydro Slime", Element = Element.Hydro }
                }}
            };
            // Only three levels, starting at rank 35 and party level 70, so level III is the top
            // at 45 and 90.
            data.Add("Clear Pool and Mountain Cavern", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = clearPoolDisorders, Objectives = objectives, Waves = clearPoolWaves },
                new() { Level = "II", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = clearPoolDisorders, Objectives = objectives, Waves = clearPoolWaves },
                new() { Level = "III", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = clearPoolDisorders, Objectives = objectives, Waves = clearPoolWaves }
            });
            #endregion
            #region [Peak of Vindagnyr]
            // This disorder raises damage dealt by opponents, unlike the character bonuses in most
            // other domains here.
            var peakOfVindagnyrDisorders = new List<string>
            {
                "Cryo DMG dealt by opponents is increased by 50%."
            };
            // The second wave lists three enemy types, 1 + 1 + 2 = 4 Cryo enemies. The third
            // closes with a Cryo Abyss Mage and a Frostarm Lawachurl.
            var peakOfVindagnyrWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 3, Enemy = "Cryo Slime", Element = Element.Cryo },
                    new() { Amount = 1, Enemy = "Large Cryo Slime", Element = Element.Cryo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Ice Shieldwall Mitachurl", Element = Element.Cryo },
                    new() { Amount = 1, Enemy = "Cryo Samachurl", Element = Element.Cryo },
                    new() { Amount = 2, Enemy = "Cryo Hilichurl Shooter", Element = Element.Cryo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Cryo Abyss Mage", Element = Element.Cryo },
                    new() { Amount = 1, Enemy = "Frostarm Lawachurl", Element = Element.Cryo }
                }}
            };
            // Four levels on the rank 30 to 45 curve with party levels 59, 70, 80, 90.
            data.Add("Peak of Vindagnyr", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = peakOfVindagnyrDisorders, Objectives = objectives, Waves = peakOfVindagnyrWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = peakOfVindagnyrDisorders, Objectives = objectives, Waves = peakOfVindagnyrWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = peakOfVindagnyrDisorders, Objectives = objectives, Waves = peakOfVindagnyrWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = peakOfVindagnyrDisorders, Objectives = objectives, Waves = peakOfVindagnyrWaves }
            });
            #endregion
            #region [Ridge Watch]
            // Shield bonus text shared in wording with two other domains.
            var ridgeWatchDisorders = new List<string>
            {
                "Shield Strength is increased by 35%."
            };
            // Every wave holds a single Wave entry: 2 Geovishap Hatchlings, then 1 Ruin Guard with
            // no Element, then 1 Geovishap.
            var ridgeWatchWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Geovishap Hatchling", Element = Element.Geo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Ruin Guard" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Geovishap", Element = Element.Geo }
                }}
            };
            // Four levels matching Hidden Palace of Zhou Formula's rank and party level pairs.
            data.Add("Ridge Watch", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = ridgeWatchDisorders, Objectives = objectives, Waves = ridgeWatchWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = ridgeWatchDisorders, Objectives = objectives, Waves = ridgeWatchWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = ridgeWatchDisorders, Objectives = objectives, Waves = ridgeWatchWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = ridgeWatchDisorders, Objectives = objectives, Waves = ridgeWatchWaves }
            });
            #endregion
            #region [Momiji-Dyed Court]
            // Two elements are named in one string.
            var momijiDyedCourtDisorders = new List<string>
            {
                "Pyro and Cryo DMG dealt by characters is increased by 50%."
            };
            // The first two waves echo Violet Court, but the second swaps the Cryo gunner for an
            // Electrohammer Vanguard. The last wave holds two Kairagi of different elements.
            var momijiDyedCourtWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Nobushi: Jintouban" },
                    new() { Amount = 1, Enemy = "Nobushi: Hitsukeban" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Hydrogunner Legionnaire", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Electrohammer Vanguard", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Kairagi: Dancing Thunder", Element = Element.Electro },
                    new() { Amount = 1, Enemy = "Kairagi: Fiery Might", Element = Element.Pyro }
                }}
            };
            // Four levels on the rank 30 to 45 curve.
            data.Add("Momiji-Dyed Court", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = momijiDyedCourtDisorders, Objectives = objectives, Waves = momijiDyedCourtWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = momijiDyedCourtDisorders, Objectives = objectives, Waves = momijiDyedCourtWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = momijiDyedCourtDisorders, Objectives = objectives, Waves = momijiDyedCourtWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = momijiDyedCourtDisorders, Objectives = objectives, Waves = momijiDyedCourtWaves }
            });
            #endregion
            #region [Slumbering Court]
            // Targets a reaction's damage rather than a single element.
            var slumberingCourtDisorders = new List<string>
            {
                "Electro-Charged DMG dealt by characters is increased by 50%."
            };
            // The hatchling mix flips between the first and third waves: 2 Primordial + 1
            // Rimebiter, then 2 Rimebiter + 1 Primordial. The middle wave holds 2 Bolteaters.
            var slumberingCourtWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Primordial Bathysmal Vishap Hatchling", Element = Element.Hydro },
                    new() { Amount = 1, Enemy = "Rimebiter Bathysmal Vishap Hatchling", Element = Element.Cryo }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Bolteater Bathysmal Vishap Hatchling", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Rimebiter Bathysmal Vishap Hatchling", Element = Element.Cryo },
                    new() { Amount = 1, Enemy = "Primordial Bathysmal Vishap Hatchling", Element = Element.Hydro }
                }}
            };
            data.Add("Slumbering Court", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = slumberingCourtDisorders, Objectives = objectives, Waves = slumberingCourtWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = slumberingCourtDisorders, Objectives = objectives, Waves = slumberingCourtWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = slumberingCourtDisorders, Objectives = objectives, Waves = slumberingCourtWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = slumberingCourtDisorders, Objectives = objectives, Waves = slumberingCourtWaves }
            });
            #endregion
            #region [The Lost Valley]
            // Describes an effect inflicted by one enemy family that ignores shields.
            var lostValleyDisorders = new List<string>
            {
                "Rifthounds inflict Corrosion, which continuously drains the HP of characters and ignores shields."
            };
            // Starts with two Shadowy Husks with no Element, then Rifthound Whelps, 2 Geo + 1
            // Electro, then one adult Rifthound of each of those elements.
            var lostValleyWaves = new List<EnemyWave>
            {
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Shadowy Husk: Standard Bearer" },
                    new() { Amount = 1, Enemy = "Shadowy Husk: Line Breaker" }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 2, Enemy = "Rockfond Rifthound Whelp", Element = Element.Geo },
                    new() { Amount = 1, Enemy = "Thundercraven Rifthound Whelp", Element = Element.Electro }
                }},
                new() { Waves = new List<Wave>
                {
                    new() { Amount = 1, Enemy = "Rockfond Rifthound", Element = Element.Geo },
                    new() { Amount = 1, Enemy = "Thundercraven Rifthound", Element = Element.Electro }
                }}
            };
            // The last domain added, with four levels on the rank 30 to 45 curve.
            data.Add("The Lost Valley", new List<DomainChallenge>
            {
                new() { Level = "I", AdventureRank = 30, PartyLevel = 59, LeyLineDisorders = lostValleyDisorders, Objectives = objectives, Waves = lostValleyWaves },
                new() { Level = "II", AdventureRank = 35, PartyLevel = 70, LeyLineDisorders = lostValleyDisorders, Objectives = objectives, Waves = lostValleyWaves },
                new() { Level = "III", AdventureRank = 40, PartyLevel = 80, LeyLineDisorders = lostValleyDisorders, Objectives = objectives, Waves = lostValleyWaves },
                new() { Level = "IV", AdventureRank = 45, PartyLevel = 90, LeyLineDisorders = lostValleyDisorders, Objectives = objectives, Waves = lostValleyWaves }
            });
            #endregion
            // Returns the filled dictionary. A new one is built on every call, so changes a caller
            // makes stay in its own copy of the table.
            return data;
        }
    }
}
