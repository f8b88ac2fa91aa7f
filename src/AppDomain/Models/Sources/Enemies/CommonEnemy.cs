/*
 * Describes a common enemy as a reward source and opens its detail dialog. Drop checks use the
 * CommonAscensionMaterialRewarded flags, material sets come from the GIDatabase singleton given
 * this instance, and the map location name is the Group.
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
    /// A common enemy that rewards Common Ascension materials
    /// </summary>
    internal class CommonEnemy : Abstract.Enemy, IDailyRewardSource, IRewardSource
    {
        /// <inheritdoc />
        public TypeOfCommonEnemyMaterial CommonAscensionMaterialRewarded { get; init; }

        /// <inheritdoc />
        public string Group { get; init; }

        /// <inheritdoc/>
        public string Family { get; init; }

        /// <inheritdoc />
        public string Description { get; init; }

        /// <inheritdoc />
        public Location Nation { get; init; }

        /// <inheritdoc />
        public bool DropsMaterial(Enum @enum)
        {
            // This is true only when all bits of the argument are in
            // CommonAscensionMaterialRewarded. Other enum types and null give false.
            if (@enum is TypeOfCommonEnemyMaterial type) return CommonAscensionMaterialRewarded.HasFlag(type);
            return false;
        }

        /// <inheritdoc />
        public List<MaterialSet> GetMaterialSets() => Singleton<GIDatabase>.Instance.GetCommonEnemyMaterialSets(this);

        /// <inheritdoc />
        public string GetTitle() => Family;

        /// <inheritdoc />
        public virtual IRewardSource GetRewardSource(GIDatabase database)
        {
            // Returns the database's own entry with the same Name rather than this instance. If no
            // entry matches it returns null, and with duplicate names the first one wins.
            return database.GetCommonEnemies().FirstOrDefault(X => X.Name == Name);
        }

        /// <inheritdoc />
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            SourceDialog dialog = SourceDialog.CreateInstance(this);
            // Exit is a local function that captures dialog, so it can remove itself before
            // dismissing. The callback, if there is one, runs only after the dialog is closed.
            dialog.Exit += Exit;
            dialog.Show(activity);

            void Exit()
            {
                dialog.Exit -= Exit;
                // The state-loss variant dismisses the dialog even if the activity has already
                // saved its state.
                dialog.DismissAllowingStateLoss();
                callback?.Invoke();
            }
        }

        /// <inheritdoc />
        public override string GetNameForMapLocation() => Group;
    }
}
