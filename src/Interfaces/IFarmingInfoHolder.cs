/*
 * Exposes a list of farming info entries for its holder.
 */
using GenshinAssistant.Models.Farming;
using System.Collections.Generic;

namespace GenshinAssistant.Interfaces
{
    internal interface IFarmingInfoHolder
    {
        List<FarmingInfo> FarmingInfo { get; }
    }
}
