/*
 * A Traveler whose element is supplied at construction and kept in a readonly field, rather than
 * fixed by its type.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Entities;

internal class TransientTraveler : Traveler
{
    private readonly Element _element;
    public override Element Element => _element;

    public TransientTraveler(Element element)
    {
        _element = element;
    }
}
