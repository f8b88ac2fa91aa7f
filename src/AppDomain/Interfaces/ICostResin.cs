/*
 * Exposes a read-only resin cost for whatever implements it.
 */
namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface ICostResin
    {
        int ResinCost { get; }
    }
}
