/*
 * Declares an internal interface that requires nothing of its implementers.
 */
namespace GenshinAssistant.Interfaces
{
    internal interface INotification
    {
    }
}
