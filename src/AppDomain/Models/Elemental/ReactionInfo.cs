using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Elemental;

/// <summary>
/// The reaction and the two <see cref="Element"/>s that comprise it.
/// </summary>
internal class ReactionInfo(ElementalReaction reaction, Element first, Element second)
{
    /// <summary>
    /// The resulting <see cref="ElementalReaction"/>.
    /// </summary>
    public ElementalReaction Reaction { get; init; } = reaction;
    /// <summary>
    /// The first <see cref="Element"/> that is needed to create <see cref="Reaction"/>.
    /// </summary>
    public Element First { get; init; } = first;
    /// <summary>
    /// The second <see cref="Element"/> that is needed to create <see cref="Reaction"/>.
    /// </summary>
    public Element Second { get; init; } = second;
}
