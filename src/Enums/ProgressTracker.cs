/*
 * Trackable progress kinds, numbered from 0 to 8 in declaration order.
 */
namespace GenshinAssistant.Enums
{
    internal enum ProgressTracker
    {
        Level,
        Friendship,
        Ascension,
        Constellation,
        Refinement,
        NormalAttack,
        ElementalSkill,
        ElementalBurst,
        AdventureRank
    }
}
