/*
 * Describes an elite enemy as a reward source that combines elite weapon ascension materials with
 * a fixed group of artifact sets. GetMaterialSets merges two lookups from the GIDatabase
 * singleton, and DropsMaterial answers for either enum type. LaunchView opens a source dialog that
 * calls back when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;

namespace GenshinAssistant.AppDomain.Models.Sources.Enemies
{
    /// <summary>
    /// An elite enemy that rewards Weapon Ascension materials and Artifacts
    /// </summary>
    internal class EliteEnemy : Abstract.Enemy, IRewardSource, IDailyRewardSource, IRewardArtifact, IRewardCommonAscension
    {
        public string Family { get; init; }
        public string Group { get; init; }

        public TypeOfEliteEnemyMaterial WeaponAscensionMaterialsRewarded { get; init; }
        public TypeOfCommonEnemyMaterial CommonAscensionMaterialsRewarded { get; init; }
        /// <summary>
        /// Computed on every read and identical for all instances: six artifact sets combined as
        /// flags, which cannot be changed through initialisation.
        /// </summary>
        public TypeOfArtifact ArtifactsRewarded => TypeOfArtifact.Adventurer | TypeOfArtifact.LuckyDog | TypeOfArtifact.TravelingDoctor | TypeOfArtifact.Berserker | TypeOfArtifact.Instructor | TypeOfArtifact.TheExile;
        public string Description { get; init; }

        public string GetTitle() => Family;

        public virtual IRewardSource GetRewardSource(GIDatabase database)
        {
            return database.GetEliteEnemies().FirstOrDefault(X => X.Name == Name);
        }

        public List<MaterialSet> GetMaterialSets()
        {
            var list = new List<MaterialSet>();
            // Weapon ascension sets are added before artifact sets, so callers see them in that
            // order.
            list.AddRange(Singleton<GIDatabase>.Instance.GetEliteEnemyWeaponAscensionMaterialSets(this));
            list.AddRange(Singleton<GIDatabase>.Instance.GetArtifactMaterialSets(this));
            return list;
        }

        public bool DropsMaterial(Enum @enum)
        {
            // Elite materials need an exact match with ==, unlike the HasFlag test below. A
            // combined value therefore matches only if it equals the property in full.
            if (@enum is TypeOfEliteEnemyMaterial type1) return WeaponAscensionMaterialsRewarded == type1;
            if (@enum is TypeOfArtifact type2) return ArtifactsRewarded.HasFlag(type2);
            // Any other enum type, and null, gives false.
            return false;
        }

        /// <inheritdoc />
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            SourceDialog dialog = SourceDialog.CreateInstance(this);
            dialog.Exit += Exit;
            dialog.Show(activity);

            void Exit()
            {
                dialog.Exit -= Exit;
                dialog.DismissAllowingStateLoss();
                callback?.Invoke();
            }
        }

        /// <inheritdoc />
        public override string GetNameForMapLocation() => Group;
    }
}
