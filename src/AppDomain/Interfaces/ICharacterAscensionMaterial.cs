/*
 * A material that reports how much a character of a given rarity needs, either in total or for one
 * phase.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface ICharacterAscensionMaterial : IMaterial, IRarity
    {
        int TotalAmountRequiredForCharacterAscension(IRarity character);
        int AmountRequiredForCharacterAscension(Phase phase, IRarity character);
    }
}
