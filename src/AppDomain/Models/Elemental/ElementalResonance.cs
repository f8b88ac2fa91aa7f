using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Elemental;

/// <summary>
/// <see langword="class"/>
/// <br/><br/>
/// A <see cref="IElementalEffect"/>, a.k.a the <see cref="Element"/> buff a party gets based on the elements of its characters.
/// </summary>
internal class ElementalResonance : IElementalEffect
{
    /// <summary>
    /// The element that trait is.
    /// </summary>
    public required Element Elements { get; init; }
    /// <summary>
    /// The <see cref="ElementalResonance"/>'s title.
    /// </summary>
    public required string Title { get; init; }
    /// <summary>
    /// The <see cref="ElementalResonance"/>'s description.
    /// </summary>
    public required string Description { get; init; }
}
