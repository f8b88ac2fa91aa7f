/*
 * Describes a source that drops materials: implementers give icon, name, location, description,
 * titles, their material sets and a view launcher, and the interface derives a display label for
 * the kind of source from the runtime type.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Collections;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;
using GenshinAssistant.AppDomain.Models.Sources.Other;
using GenshinAssistant.Views.Activities.Abstract;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Interfaces
{
    interface IRewardSource
    {
        int Icon { get; }
        string Name { get; }
        Location Location { get; }
        string Description { get; }

        /// <summary>
        /// Arms are checked in order against the concrete type; any other implementing type yields
        /// "Unknown".
        /// </summary>
        public string TypeOfSource => this switch
        {
            WeeklyBoss => WEEKLY_BOSS,
            NormalBoss => NORMAL_BOSS,
            EliteEnemy => ELITE_ENEMY,
            CommonEnemy => COMMON_ENEMY,
            DomainOfMastery => "Domain of Mastery",
            DomainOfForgery => "Domain of Forgery",
            DomainOfBlessing => "Domain of Blessing",
            LeyLineOutcrop => LEYLINE_OUTCROP,
            _ => "Unknown"
        };

        string GetTitle();
        string GetSubtitle();

        List<MaterialSet> GetMaterialSets();
        void LaunchView(BaseActivity activity, Action callback);

        /// <summary>
        /// Labels shared with the switch above; the three domain labels are written inline there
        /// instead.
        /// </summary>
        public const string WEEKLY_BOSS = "Weekly Boss";
        public const string NORMAL_BOSS = "Normal Boss";
        public const string ELITE_ENEMY = "Elite Enemy";
        public const string COMMON_ENEMY = "Common Enemy";
        public const string LEYLINE_OUTCROP = "Ley Line Outcrop";
    }
}
