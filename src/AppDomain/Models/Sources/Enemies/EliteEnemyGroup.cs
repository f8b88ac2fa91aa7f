/*
 * Represents an elite enemy group and gathers the elite enemies that share its Group value.
 * Viewing it opens a group dialog when several enemies match, or a single source dialog when
 * exactly one matches.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GenshinAssistant.AppDomain.Models.Sources.Enemies
{
    internal class EliteEnemyGroup : EliteEnemy, IEnemyGroup
    {
        public string EliteEnemyName { get; init; }

        /// <summary>
        /// Selects the database's elite enemies whose Group equals this one's and returns them as a
        /// list of the base Enemy type.
        /// </summary>
        public List<Enemy> GetEnemyGroup()
            => Database.GetEliteEnemies()
            .Where(x=>x.Group == Group)
            .ToList<Enemy>();

        /// <summary>
        /// The group is resolved again on each launch; if nothing matches, it returns without
        /// showing anything and without running the callback.
        /// </summary>
        public override void LaunchView(BaseActivity activity, Action callback)
        {
            var enemies = GetEnemyGroup();

            // More than one match shows the group dialog; exactly one goes to the single-source
            // branch.
            if (enemies.Count == 0) return;
            if (enemies.Count > 1)
            {
                var dialog = EnemyGroupDialog.CreateInstance(this);
                Action onExit = null;
                // The lambda unsubscribes itself before it dismisses the dialog, so the callback
                // runs once for each shown dialog.
                onExit = () =>
                {
                    dialog.Exit -= onExit;
                    dialog.DismissAllowingStateLoss();
                    callback?.Invoke();
                };
                dialog.Exit += onExit;

                dialog.Show(activity);
            }
            else
            {
                // If the lone enemy does not implement IRewardSource, nothing is shown and the
                // callback is not run.
                var rewardSource = enemies.FirstOrDefault() as IRewardSource;
                if (rewardSource is null) return;

                var dialog = SourceDialog.CreateInstance(rewardSource);
                Action onExit = null;
                onExit = () =>
                {
                    dialog.Exit -= onExit;
                    dialog.DismissAllowingStateLoss();
                    callback?.Invoke();
                };
                dialog.Exit += onExit;

                dialog.Show(activity);
            }
        }
    }
}
