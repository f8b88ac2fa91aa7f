/*
 * These are plain data holders for farming output. A FarmingInfo pairs one reward source with its
 * character material sets. The daily and weekly holders group FarmingInfo lists behind
 * IFarmingInfoHolder, and the weekly holder adds a DayOfWeek. FarmingInfoHolderCollection bundles
 * holders with FarmingGuideOptions display flags, and MaterialPurpose records a character's need
 * for a material. Every property is init-only, so values are fixed once an object is built.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Interfaces;

namespace GenshinAssistant.Models.Farming
{
    class MaterialPurpose
    {
        public Character Character { get; init; }

        /// <summary>Amount required by the character/weapon</summary>
        public int Amount { get; init; }

        /// <summary>Amount required including the ingredients needed</summary>
        public int Required { get; init; }

        /// <summary>Describes what the material is needed for.</summary>
        public string Purpose { get; init; }
    }

    class DailyFarmingInfoHolder : Interfaces.IFarmingInfoHolder
    {
        public List<FarmingInfo> FarmingInfo { get; init; }
    }

    class FarmingGuideOptions
    {
        public bool ShowRelevant { get; init; }
        public bool ShowTotalMaterialAmount { get; init; }
        public bool ShowAmountRequired { get; init; }
        public AppDomain.Interfaces.IRarity Entity { get; init; }
    }

    class FarmingInfoHolderCollection
    {
        /// <summary>
        /// The list is typed to the interface so daily and weekly holders can share one list.
        /// </summary>
        public List<Interfaces.IFarmingInfoHolder> FarmingGuideHolders { get; init; }

        public FarmingGuideOptions Options { get; init; }
    }

    class FarmingInfo
    {
        public IRewardSource RewardSource { get; init; }
        public List<CharacterMaterialSet> CharacterMaterialSets { get; init; }
    }

    class WeeklyFarmingInfoHolder : Interfaces.IFarmingInfoHolder
    {
        public System.DayOfWeek DayOfWeek { get; init; }
        public List<FarmingInfo> FarmingInfo { get; init; }
    }
}
