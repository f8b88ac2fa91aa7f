/*
 * Declares an internal interface with no members to implement.
 */
namespace GenshinAssistant.AppDomain.Interfaces
{
    interface IInventoryItem
    {
    }
}
