/*
 * Holds one ascension phase's base and maximum HP, ATK and DEF plus a single float Stat, all set
 * only at initialization.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class CharacterStats {
    public Phase AscensionPhase { get; init; }
    public int BaseHP { get; init; }
    public int MaxHP { get; init; }
    public int BaseATK { get; init; }
    public int MaxATK { get; init; }
    public int BaseDEF { get; init; }
    public int MaxDEF { get; init; }
    public float Stat { get; init; }
}
