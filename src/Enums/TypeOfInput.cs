/*
 * Holds string constants naming two input view kinds, spinner and switch.
 */
namespace GenshinAssistant.Enums
{
    internal class TypeOfView
    {
        public const string SPINNER = "Spinner";
        public const string SWITCH = "Switch";
    }
}
