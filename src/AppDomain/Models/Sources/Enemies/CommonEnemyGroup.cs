/*
 * Lets one enemy entry stand for every common enemy that shares its Group, and picks a dialog by
 * how many of them there are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Dialogs.Database;

namespace GenshinAssistant.AppDomain.Models.Sources.Enemies
{
    internal class CommonEnemyGroup : CommonEnemy, IEnemyGroup
    {
        /// <summary>
        /// Group is compared with string equality, so a null Group collects the other null-Group
        /// entries. The list is rebuilt from Database on each call.
        /// </summary>
        public List<Enemy> GetEnemyGroup() => Database.GetCommonEnemies().Where(x => x.Group == Group).ToList<Enemy>();

        public override void LaunchView(BaseActivity activity, Action callback)
        {
            var list = GetEnemyGroup();
            // With no members, nothing is shown and the callback is not invoked.
            if (list.Count == 0) return;

            else if (list.Count > 1)
            {
                // More than one member opens the group dialog for this entry. Its Exit handler
                // unsubscribes, dismisses the dialog and then calls back.
                var dialog = EnemyGroupDialog.CreateInstance(this);
                dialog.Exit += Exit;
                dialog.Show(activity);

                void Exit()
                {
                    dialog.Exit -= Exit;
                    dialog.DismissAllowingStateLoss();
                    callback?.Invoke();
                }
            }
            else
            {
                // A single member opens its own source dialog, but only if it implements
                // IRewardSource; otherwise nothing is shown and the callback is skipped.
                var rewardSource = (list.FirstOrDefault() as IRewardSource);
                if (rewardSource != null)
                {
                    var dialog = SourceDialog.CreateInstance(rewardSource);
                    dialog.Exit += Exit;
                    dialog.Show(activity);

                    void Exit()
                    {
                        dialog.Exit -= Exit;
                        dialog.DismissAllowingStateLoss();
                        callback?.Invoke();
                    }
                }
            }
        }
    }
}
