/*
 * Models a weekly boss with a fixed resin cost and flag-based drops. It gathers ascension, talent
 * and artifact material sets, and opens the enemy screen. It also gives per-world-level drop
 * amounts for a given material, currently filled in only for Andrius.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Materials;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using static GenshinAssistant.Views.Launch;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Sources.Enemies
{
    internal class WeeklyBoss : Enemy, IDailyRewardSource, ICostResin, IRewardArtifact, IRewardCharacterAscensionMaterial
    {
        public int Portrait { get; init; }
        public string Title { get; init; }
        /// <summary>
        /// Get-only and set to 60 in the constructor.
        /// </summary>
        public int ResinCost { get; }
        public TypeOfCharacterAscensionMaterial CharacterAscensionMaterialsRewarded { get; init; }
        public TypeOfWeeklyBossMaterial WeeklyBossMaterialsRewarded { get; init; }
        public TypeOfArtifact ArtifactsRewarded { get; init; }
        public string Description { get; init; }

        public WeeklyBoss()
        {
            ResinCost = 60;
        }

        public string GetTitle() => Title;

        /// <summary>
        /// Unlike NormalBoss, this reads through the inherited Database member; the sets are added
        /// in this order: ascension, weekly-boss talent, artifact.
        /// </summary>
        public List<MaterialSet> GetMaterialSets()
        {
            var list = new List<MaterialSet>();

            list.AddRange(Database.GetCharacterAscensionMaterialSets(this));
            list.AddRange(Database.GetWeeklyBossTalentMaterialSets(this));
            list.AddRange(Database.GetArtifactMaterialSets(this));

            return list;
        }

        /// <summary>
        /// All three drop kinds are tested with HasFlag, so each stored value may combine several
        /// flags, and a requested value matches when all of its bits are present.
        /// </summary>
        public bool DropsMaterial(Enum @enum)
            => @enum switch
            {
                TypeOfCharacterAscensionMaterial ascensionMaterial => CharacterAscensionMaterialsRewarded.HasFlag(ascensionMaterial),
                TypeOfWeeklyBossMaterial bossMaterial => WeeklyBossMaterialsRewarded.HasFlag(bossMaterial),
                TypeOfArtifact artifact => ArtifactsRewarded.HasFlag(artifact),
                _ => false,
            };

        /// <summary>
        /// Uses the same launch as NormalBoss, so EnemyActivity receives "WeeklyBoss" as the source
        /// type and does not run the callback.
        /// </summary>
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            ActivityClearTop<EnemyActivity, string>(activity, KeyValuePair.Create("Type Of Source", GetType().Name), KeyValuePair.Create("Enemy", Name));
        }

        public override string GetNameForMapLocation() => Name;

        /// <summary>
        /// The result is chosen by boss name, then by the tracker's world level, then by material
        /// type and rarity. An entry may hold one or two numbers: for Andrius at world level One
        /// with a rarity-2 gem the result is {2, 4}, and at level Five a weekly boss material gives
        /// {1}. Most listed combinations return null. An unlisted world level or any other boss
        /// name returns {0}, so callers must handle null as well as one- and two-element arrays.
        /// </summary>
        public int[] AmountRangeDropped(Material material, GameTracker tracker)
        {
            return Name switch
            {
                "Andrius" => tracker.WorldLevel switch
                {
                    WorldLevel.One => material is CharacterAscensionMaterial temp1 ? temp1.Rarity switch
                    {
                        2 => new int[] { 2, 4 },                        
                        _ => null,
                    } : null,
                    WorldLevel.Two => material is CharacterAscensionMaterial temp2 ? temp2.Rarity switch
                    {
                        2 => null,
                        3 => null,
                        _ => null,
                    } : null,
                    WorldLevel.Three => material is CharacterAscensionMaterial temp3 ? temp3.Rarity switch
                    {
                        2 => null,
                        3 => null,
                        _ => null,
                    } : null,
                    WorldLevel.Four => material is CharacterAscensionMaterial temp4 ? temp4.Rarity switch
                    {
                        2 => null,
                        3 => null,
                        4 => null,
                        _ => null,
                    } : null,
                    WorldLevel.Five => material switch
                    {
                        CharacterAscensionMaterial temp1 => temp1.Rarity switch
                        {
                            2 => null,
                            3 => null,
                            4 => null,
                            _ => null,
                        },
                        WeeklyBossMaterial temp2 => new int[]
                        {
                            1
                        },
                        _ => null,
                    }  ,
                    WorldLevel.Six => material switch
                    {
                        CharacterAscensionMaterial temp1 => temp1.Rarity switch
                        {
                            2 => null,
                            3 => null,
                            4 => null,
                            5 => null,
                            _ => null,
                        },
                        WeeklyBossMaterial temp2 => new int[]
                        {
                            1,
                            2,
                        },
                        _ => null,
                    },
                    WorldLevel.Seven => material switch
                    {
                        CharacterAscensionMaterial temp1 => temp1.Rarity switch
                        {
                            2 => null,
                            3 => null,
                            4 => null,
                            5 => null,
                            _ => null,
                        },
                        WeeklyBossMaterial temp2 => new int[]
                        {
                            2,
                            3,
                        },
                        _ => null,
                    },
                    WorldLevel.Eight => material switch
                    {
                        CharacterAscensionMaterial temp1 => temp1.Rarity switch
                        {
                            2 => null,
                            3 => null,
                            4 => null,
                            5 => null,
                            _ => null,
                        },
                        WeeklyBossMaterial temp2 => new int[]
                        {
                            2,
                            3,
                        },
                        _ => null,
                    },
                    _ => new int[]
                        {
                            0
                        },
                },
                _ => new int[]
                {
                    0
                },
            };
        }
    }
}
