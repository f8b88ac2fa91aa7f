/*
 * Exposes an inventory order that is fixed once the object is initialized.
 */
namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface ICommonDevelopmentMaterial
    {
        int InventoryOrder { get; init; }
    }
}
