using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Elemental;

/// <summary>
/// <see langword="class"/><br/><br/>
/// An elemental reaction, a.k.a the two <see cref="Element"/>s applied to an enemy at the same time.
/// </summary>
internal class ElementalReaction : IElementalEffect
{
    /// <summary>
    /// The two <see cref="Element"/>s combined.
    /// </summary>
    public required Element Elements { get; init; }
    /// <summary>
    /// The <see cref="ElementalReaction"/>'s title.
    /// </summary>
    public required string Title { get; init; }
    /// <summary>
    /// The <see cref="ElementalReaction"/>'s description.
    /// </summary>
    public required string Description { get; init; }
}
