/*
 * Defines the abstract base for enemies. `TypeOfEnemy` classifies an instance by its runtime
 * subclass into one of four labels, and the default subtitle is that label. Subclasses must supply
 * the name used for map locations and how to open their own screen.
 */
using AndroidX.Fragment.App;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Collections;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Singletons;
using GenshinAssistant.Views.Activities;
using GenshinAssistant.Views.Activities.Abstract;
using GenshinAssistant.Views.Fragments;
using System;

namespace GenshinAssistant.AppDomain.Models.Abstract
{
    internal abstract class Enemy : GIEntity
    {
        public Location Location { get; init; }
        public const string WEEKLY_BOSS = "Weekly Boss";
        public const string NORMAL_BOSS = "Normal Boss";
        public const string ELITE_ENEMY = "Elite Enemy";
        public const string COMMON_ENEMY = "Common Enemy";
        /// <summary>
        /// The result depends on the concrete subclass, not on any stored field; any other subclass
        /// yields "Unknown".
        /// </summary>
        public string TypeOfEnemy()
        {
            return this switch
            {
                Models.Sources.Enemies.WeeklyBoss => WEEKLY_BOSS,
                Models.Sources.Enemies.NormalBoss => NORMAL_BOSS,
                Models.Sources.Enemies.EliteEnemy => ELITE_ENEMY,
                Models.Sources.Enemies.CommonEnemy  => COMMON_ENEMY,
                _ => "Unknown"
            };
        }
        /// <summary>
        /// Virtual, so subclasses can add detail to the subtitle while others keep the bare type
        /// label.
        /// </summary>
        public virtual string GetSubtitle() => TypeOfEnemy();
        public abstract string GetNameForMapLocation();

        public abstract void LaunchView(BaseActivity activity, Action callback = null);
    }
}
