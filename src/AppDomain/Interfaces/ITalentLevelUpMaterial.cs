/*
 * A material that reports the total a character needs for talent level-ups, or the amount for one
 * phase of a specific talent.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Talents;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface ITalentLevelUpMaterial : IMaterial, IRarity
    {
        int TotalAmountRequiredForTalentLevelUp(IRarity character);
        int AmountRequiredForTalentLevelUp(Phase phase, IRarity character, Talent talent);
    }
}
