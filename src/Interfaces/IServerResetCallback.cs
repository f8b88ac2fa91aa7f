/*
 * A callback invoked when a server reset occurs.
 */
namespace GenshinAssistant.Interfaces
{
    internal interface IServerResetCallback
    {
        void OnServerResetCallback();
    }
}
