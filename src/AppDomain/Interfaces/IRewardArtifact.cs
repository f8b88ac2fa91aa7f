/*
 * Reports the rewarded artifact sets as one flags value that may hold several bits.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IRewardArtifact
    {
        TypeOfArtifact ArtifactsRewarded { get; }
    }
}
