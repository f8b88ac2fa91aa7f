/*
 * An experience material that reports the amounts needed for an ascension phase or for a level, a
 * breakdown that includes waste, and the experience one unit grants.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IEnhancementMaterial
    {
        int AmountRequiredForAscension(Phase phase, IRarity entity);
        int AmountRequiredForLevel(int level, IRarity entity);
        RequiredEXPMaterials AmountRequiredForLevelWithWaste(int level, IRarity entity);
        int EXPGranted();
    }
}
