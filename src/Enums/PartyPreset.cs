/*
 * Party presets One to Four match their numbers, and NULL is zero.
 */
namespace GenshinAssistant.Enums
{
    internal enum PartyPreset
    {
        NULL = 0,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4
    }
}
