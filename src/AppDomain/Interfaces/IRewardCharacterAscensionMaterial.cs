/*
 * Reports the rewarded character ascension material kinds as one combinable flags value.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IRewardCharacterAscensionMaterial
    {
        TypeOfCharacterAscensionMaterial CharacterAscensionMaterialsRewarded { get; }
    }
}
