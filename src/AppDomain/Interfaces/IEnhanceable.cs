/*
 * A rated entity that returns its ascension materials as a list of material collections.
 */
using GenshinAssistant.AppDomain.Models.Collections;
using System.Collections.Generic;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IEnhanceable : IRarity
    {
        List<MaterialCollection> GetAscensionMaterialCollection();
    }
}
