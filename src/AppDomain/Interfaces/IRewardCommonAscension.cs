/*
 * Reports the rewarded common enemy material families as one flags value.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IRewardCommonAscension
    {
        TypeOfCommonEnemyMaterial CommonAscensionMaterialsRewarded { get; }
    }
}
