/*
 * Exposes the Element value tied to a material.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IElementalMaterial
    {
        Element Element { get; }
    }
}
