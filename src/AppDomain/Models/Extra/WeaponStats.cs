/*
 * Holds one ascension phase's base and maximum ATK plus base and maximum float stat values, fixed
 * after initialization.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Models.Extra;

internal class WeaponStats {
    public Phase AscensionPhase { get; init; }
    public int BaseATK { get; init; }
    public int MaxATK { get; init; }
    public float BaseStat { get; init; }
    public float MaxStat { get; init; }
}
