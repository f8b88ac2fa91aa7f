/*
 * Wraps an enemy so it can be shown and sorted through IRarity, deriving a rarity from the enemy's
 * runtime type. Name, icon and view launching are all passed through to the wrapped enemy.
 */
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities.Abstract;
using System;

namespace GenshinAssistant.AppDomain.Models.Other
{
    internal class EnemyRarityCard : IRarity
    {
        /// <summary>
        /// Set only in the constructor.
        /// </summary>
        public int Rarity { get; }
        /// <summary>
        /// Name and Icon are read from the wrapped Enemy on each access rather than being stored in
        /// the card.
        /// </summary>
        public string Name => Enemy.Name;
        public int Icon => Enemy.Icon;
        public Enemy Enemy { get; }

        public EnemyRarityCard(Enemy enemy)
        {
            Enemy = enemy;

            // Elite groups rank 2, normal bosses 4 and weekly bosses 5; every other enemy, or a
            // null enemy, falls through to 1.
            Rarity = enemy switch
            {
                EliteEnemyGroup temp => 2,
                NormalBoss temp => 4,
                WeeklyBoss temp => 5,
                _ => 1,
            };
        }

        public void LaunchView(BaseActivity activity, Action callback)
        {
            Enemy.LaunchView(activity, callback);
        }
    }
}
