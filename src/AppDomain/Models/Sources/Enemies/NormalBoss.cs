/*
 * Models a normal boss with a fixed resin cost and three kinds of drops. It reports which
 * materials it drops, gathers the matching material sets from the database, and opens the enemy
 * screen by name. Drops of ascension gems and boss materials are single values, while artifacts
 * are a flag set.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using static GenshinAssistant.Views.Launch;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Models.Sources.Enemies
{
    internal class NormalBoss : Enemy, IDailyRewardSource, ICostResin, IRewardArtifact, IRewardCharacterAscensionMaterial
    {
        public int Portrait { get; init; }
        public string Title { get; init; }
        /// <summary>
        /// Get-only and set to 40 in the constructor, so object initializers cannot change it.
        /// </summary>
        public int ResinCost { get; }
        public Element Element { get; init; }
        public TypeOfCharacterAscensionMaterial CharacterAscensionMaterialsRewarded { get; init; }
        public TypeOfNormalBossMaterial NormalBossMaterialRewarded { get; init; }
        public TypeOfArtifact ArtifactsRewarded { get; init; }
        public string Description { get; init; }

        public NormalBoss()
        {
            ResinCost = 40;
        }

        public string GetTitle() => Title;

        /// <summary>
        /// Results are appended in this order: character ascension sets, then normal-boss ascension
        /// sets, then artifact sets.
        /// </summary>
        public List<MaterialSet> GetMaterialSets()
        {
            var list = new List<MaterialSet>();

            list.AddRange(Singleton<GIDatabase>.Instance.GetCharacterAscensionMaterialSets(this));
            list.AddRange(Singleton<GIDatabase>.Instance.GetNormalBossCharacterAscensionMaterialSets(this));
            list.AddRange(Singleton<GIDatabase>.Instance.GetArtifactMaterialSets(this));

            return list;
        }

        /// <summary>
        /// The gem and boss material must equal the stored value exactly, while an artifact matches
        /// when all of its bits are set in ArtifactsRewarded. Any other enum type returns false.
        /// </summary>
        public bool DropsMaterial(Enum @enum)
            => @enum switch
            {
                TypeOfCharacterAscensionMaterial ascensionMaterial => CharacterAscensionMaterialsRewarded == ascensionMaterial,
                TypeOfNormalBossMaterial bossMaterial => NormalBossMaterialRewarded == bossMaterial,
                TypeOfArtifact artifact => ArtifactsRewarded.HasFlag(artifact),
                _ => false,
            };

        /// <summary>
        /// Starts EnemyActivity with a clear-top launch, passing the runtime class name and the
        /// enemy name as string extras. The callback is not used here.
        /// </summary>
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            ActivityClearTop<EnemyActivity, string>(activity, KeyValuePair.Create("Type Of Source", GetType().Name), KeyValuePair.Create("Enemy", Name));
        }

        public override string GetNameForMapLocation() => Name;
    }
}
