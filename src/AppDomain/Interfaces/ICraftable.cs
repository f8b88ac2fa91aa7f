/*
 * Reports how many units crafting needs at a given rarity.
 */
namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface ICraftable
    {
        int AmountRequiredToCraft(int rarity);
    }
}
