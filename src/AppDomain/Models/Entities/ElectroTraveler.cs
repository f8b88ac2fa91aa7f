/*
 * A Traveler variant whose element is always Electro.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Entities;

internal class ElectroTraveler : Traveler
{
    public override Element Element => Element.Electro;
}
