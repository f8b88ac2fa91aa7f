/*
 * Turns toggle properties into filtering decisions for the farming guide. RewardSourceIsFiltered
 * hides or keeps a whole reward source, and MaterialIsFiltered hides or keeps one material type
 * within it. EntityFarmingFilter at the end holds only flags, with no logic.
 */
using System;
using Android.Graphics;
using Android.OS;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Sources.Domains;
using GenshinAssistant.AppDomain.Models.Sources.Enemies;

namespace GenshinAssistant.Filters.Farming;

internal class FarmingGuideFilter
{
    public bool WeeklyDomains { get; set; }
    public bool WeeklyDomains_OnlyToday { get; set; }
    public bool WeeklyDomains_TalentDomains { get; set; }
    public bool WeeklyDomains_WeaponDomains { get; set; }

    public bool ArtifactDomains { get; set; }

    public bool WeeklyBosses { get; set; }
    public bool WeeklyBosses_AscensionGems { get; set; } 
    public bool WeeklyBosses_Talent { get; set; } 
    public bool WeeklyBosses_Artifacts { get; set; } 

    public bool NormalBosses { get; set; }
    public bool NormalBosses_AscensionGems { get; set; } 
    public bool NormalBosses_AscensionElemental { get; set; } 
    public bool NormalBosses_Artifacts { get; set; } 

    public bool EliteEnemies { get; set; }
    public bool EliteEnemies_WeaponAscension { get; set; }
    public bool EliteEnemies_Artifacts { get; set; }

    public bool CommonEnemies { get; set; }

    /// <summary>
    /// Returns true when the source should be hidden. A domain of mastery is hidden when either
    /// WeeklyDomains or its talent sub-toggle is off. For example, WeeklyDomains true with
    /// WeeklyDomains_TalentDomains false gives true. Any source type not listed is never hidden
    /// here.
    /// </summary>
    public bool RewardSourceIsFiltered(IRewardSource source)
    {
        return source switch
        {
            DomainOfMastery => !WeeklyDomains || !WeeklyDomains_TalentDomains,
            DomainOfForgery => !WeeklyDomains || !WeeklyDomains_WeaponDomains,
            DomainOfBlessing => !ArtifactDomains,
            WeeklyBoss => !WeeklyBosses,
            NormalBoss => !NormalBosses,
            EliteEnemyGroup => !EliteEnemies,
            CommonEnemyGroup => !CommonEnemies,
            _ => false
        };
    }
    /// <summary>
    /// Matches on the runtime type of the boxed enum value within each source kind, and returns
    /// true to hide that material. It does not read the source-level toggles such as WeeklyBosses;
    /// those are checked only in RewardSourceIsFiltered. Any source or enum type not listed gives
    /// false.
    /// </summary>
    public bool MaterialIsFiltered(IRewardSource source, Enum @enum)
    {
        return source switch
        {
            WeeklyBoss => @enum switch
            {
                TypeOfCharacterAscensionMaterial => !WeeklyBosses_AscensionGems,
                TypeOfWeeklyBossMaterial => !WeeklyBosses_Talent,
                TypeOfArtifact => !WeeklyBosses_Artifacts,
                _ => false
            },
            NormalBoss => @enum switch
            {
                TypeOfCharacterAscensionMaterial => !NormalBosses_AscensionGems,
                TypeOfNormalBossMaterial => !NormalBosses_AscensionElemental,
                TypeOfArtifact => !NormalBosses_Artifacts,
                _ => false
            },
            EliteEnemyGroup => @enum switch
            {
                TypeOfEliteEnemyMaterial => !EliteEnemies_WeaponAscension,
                TypeOfArtifact => !EliteEnemies_Artifacts,
                _ => false
            },
            CommonEnemyGroup => @enum switch
            {
                TypeOfCommonEnemyMaterial => !CommonEnemies,
                _ => false
            },
            _ => false
        };
    }
}

internal class EntityFarmingFilter
{
    public bool CharacterTalent { get; set; }
    public bool CharacterAscension { get; set; }
    public bool WeaponAscension { get; set; }
    public bool CommonAscension { get; set; }
    public bool ArtifactSet_1 { get; set; }
    public bool ArtifactSet_2 { get; set; }
    public bool ArtifactSet_3 { get; set; }
}
