/*
 * A Traveler variant whose element is always Anemo.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Entities;

internal class AnemoTraveler : Traveler
{
    public override Element Element => Element.Anemo;
}
