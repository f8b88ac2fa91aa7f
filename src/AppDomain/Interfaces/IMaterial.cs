/*
 * A rated material that gives its total needed for an entity and usage type, plus its purpose
 * text.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IMaterial : IRarity
    {
        int TotalAmountRequired(IRarity entity, TypeOfCommon type);
        string PurposeOfMaterial { get; }
    }
}
