/*
 * An effect with a title, a description and the elements it involves, possibly combined as flags.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Abstract
{
    internal interface IElementalEffect
    {
        Element Elements { get; }
        string Title { get; }
        string Description { get; }
    }
}
