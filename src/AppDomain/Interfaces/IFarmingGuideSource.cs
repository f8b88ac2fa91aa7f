/*
 * Supplies the title and subtitle text for a farming guide entry.
 */
namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IFarmingGuideSource
    {
        string GetTitle();
        string GetSubtitle();
    }
}
