/*
 * A dialog that exposes a hook to invoke when it exits.
 */
namespace GenshinAssistant.Interfaces
{
    internal interface IDestroyableDialog
    {
        void InvokeOnExit();
    }
}
