/*
 * A Traveler variant whose element is always Geo.
 */
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Abstract;

namespace GenshinAssistant.AppDomain.Models.Entities;

internal class GeoTraveler : Traveler
{
    public override Element Element => Element.Geo;
}
